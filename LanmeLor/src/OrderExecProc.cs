/*
 * Runs P_HH_OrderExec for a voucher code and voucher type and returns the rows it yields as a
 * DataTable, rather than an integer return value.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class OrderExecProc : Proc
    {
        public OrderExecProc()
            : base("P_HH_OrderExec")
        {
            Add("@Vchcode","vchcode");
            Add("@VchType","vchtype");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

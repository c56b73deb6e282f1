/*
 * Calls P_HH_CanChangeOrder with a voucher code and voucher type taken from the request, and
 * returns the procedure's integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using Carpa.Data;
namespace LanmeLor
{
    public class CanChangeOrderProc : Proc
    {
        public CanChangeOrderProc()
            : base("P_HH_CanChangeOrder")
        {
            Add("@Vchcode", "vchcode",null);
            Add("@vchtype", "vchtype",null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

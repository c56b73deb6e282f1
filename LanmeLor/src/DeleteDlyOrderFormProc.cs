/*
 * Runs P_HH_DeleteDlyOrderForm for one voucher code and voucher type and returns the procedure's
 * integer return value under Str_ReturnValue, so callers can only see that number.
 */
using Galbenia.Web.Script;
using Carpa.Data;
namespace LanmeLor
{
    public class DeleteDlyOrderFormProc : Proc
    {
        public DeleteDlyOrderFormProc()
            : base("P_HH_DeleteDlyOrderForm")
        {
            Add("@vchcode", "vchcode", null);
            Add("@vchtype", "vchtype", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

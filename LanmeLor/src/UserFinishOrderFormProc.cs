/*
 * Runs P_HH_UserFinishOrderForm for one voucher code with a userover value, and returns the
 * procedure's integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using Carpa.Data;
namespace LanmeLor
{
    public class UserFinishOrderFormProc : Proc
    {
        public UserFinishOrderFormProc()
            : base("P_HH_UserFinishOrderForm")
        {
            Add("@vchCode", "vchcode", null);
            Add("@UserOver", "userover", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

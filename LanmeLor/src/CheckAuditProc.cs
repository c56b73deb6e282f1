/*
 * Runs P_HH_CHECKAUDIT with the voucher type, voucher code and etypeid keys and hands back only
 * the procedure's integer return value under Str_ReturnValue; no rows or output values are kept.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckAuditProc : Proc
    {
        public CheckAuditProc()
            : base("P_HH_CHECKAUDIT")
        {
            this.Add("@NVCHTYPE", "vchtype");
            this.Add("@NVCHCODE", "vchcode");
            this.Add("@SZETYPEID", "etypeid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

/*
 * Runs P_HH_CHECKMODIFY with the same three parameters as the audit check and returns only the
 * procedure's integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class CheckModifyProc : Proc
    {
        public CheckModifyProc()
            : base("P_HH_CHECKMODIFY")
        {
            //必填参数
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

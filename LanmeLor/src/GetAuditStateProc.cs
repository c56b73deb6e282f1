/*
 * Runs fn_getAuditState with vchtype and vchcode through ExecuteReturnValueProcedure and stores
 * the resulting int under Str_ReturnValue.
 */
using Galbenia.Web.Script;

/// <summary>
/// 获取审核状态
/// </summary>
namespace LanmeLor
{
    public class GetAuditStateProc : Proc
    {
        public GetAuditStateProc()
            : base("fn_getAuditState")
        {
            // Uses the same vchtype and vchcode keys as CovAcDataProc.
            this.Add("@nVchtype", "vchtype");
            this.Add("@nVchcode", "vchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int i = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, i);
        }
    }
}

/*
 * Runs p_hh_ApplyGoodsAudit with nwork, vchcode and operator and exposes its integer return value
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ApplyGoodsAuditProc : Proc
    {
        public ApplyGoodsAuditProc() : base("p_hh_ApplyGoodsAudit")
        {
            this.Add("@nwork","nwork");
            this.Add("@vchcode","vchcode");
            this.Add("@operator","operator");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);
            // What gets stored is the procedure's return value, not a result set.
            int i = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue,i);
        }
    }
}

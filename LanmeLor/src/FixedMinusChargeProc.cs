/*
 * Runs p_hh_FixedMinusCharge for one FixedMinusID with its old date, old asset id, old change type
 * and the voucher date. It returns the helper's out hash with the procedure's return code under
 * "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 报废清理 记 账
    /// </summary>
    public class FixedMinusChargeProc : Proc
    {
        public FixedMinusChargeProc()
            : base("p_hh_FixedMinusCharge")
        {
            this.Add("@RetMsg", "retmsg", true);
            this.Add("@PVchcode", "pvchcode", true);

            this.Add("@OnlyFinance", "onlyfinance");
            this.Add("@cMode", "cmode");
            this.Add("@FixedMinusID", "fixedminusid");
            this.Add("@OldDate", "olddate");
            // These two Old* keys correspond to FixedAssetsID and fixedChangeTypeid, which
            // SaveFixedMinusProc binds.
            this.Add("@OldFixedAssetsID", "oldfixedassetsid");
            this.Add("@OldfixedChangeTypeid", "oldfixedchangetypeid");
            this.Add("@VoucherDate", "voucherdate");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retObj);
            retObj["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}

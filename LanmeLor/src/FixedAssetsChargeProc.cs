/*
 * Runs p_hh_FixedAssetsCharge for one FixedAssetsID. It passes the previous date, change type,
 * original value, accumulated depreciation and impairment, together with the voucher date. The
 * helper's out hash is returned with the return code added under "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 固定资产增加、调整 记 账
    /// </summary>
    public class FixedAssetsChargeProc : Proc
    {
        public FixedAssetsChargeProc()
            : base("p_hh_FixedAssetsCharge")
        {
            // RetMsg and PVchcode are registered first and flagged with true, as in each of the
            // other charge procedures here.
            this.Add("@RetMsg", "retmsg", true);
            this.Add("@PVchcode", "pvchcode", true);

            this.Add("@OnlyFinance", "onlyfinance");
            this.Add("@cMode", "cmode");
            this.Add("@FixedAssetsID", "fixedassetsid");
            // This Old* set is the widest of the charge procedures: FixedChangeChargeProc sends
            // only the old date and the old original value.
            this.Add("@OldDate", "olddate");
            this.Add("@OldfixedChangeTypeid", "oldfixedchangetypeid");
            this.Add("@OldOriginalValue", "oldoriginalvalue");
            this.Add("@OldAccumulateDepreciation", "oldaccumulatedepreciation");
            this.Add("@OldImpairment", "oldimpairment");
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

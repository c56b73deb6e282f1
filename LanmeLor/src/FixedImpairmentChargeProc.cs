/*
 * Runs p_hh_FixedImpairmentCharge for one FixedImpairmentID. It passes the old date, old
 * impairment, old Ftype and Atype ids and the voucher date. The helper's out hash, with the return
 * code added as "result", is the return value.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 固定资产减值 记 账
    /// </summary>
    public class FixedImpairmentChargeProc : Proc
    {
        public FixedImpairmentChargeProc()
            : base("p_hh_FixedImpairmentCharge")
        {
            this.Add("@RetMsg", "retmsg", true);
            this.Add("@PVchcode", "pvchcode", true);

            this.Add("@OnlyFinance", "onlyfinance");
            this.Add("@cMode", "cmode");
            this.Add("@FixedImpairmentID", "fixedimpairmentid");
            this.Add("@OldDate", "olddate");
            this.Add("@OldImpairment", "oldimpairment");
            // These old ids correspond to OtherFtypeid and OtherAtypeid, which
            // SaveFixedImpairmentProc binds.
            this.Add("@OldOtherFtypeid", "oldotherftypeid");
            this.Add("@OldOtherAtypeid", "oldotheratypeid");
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

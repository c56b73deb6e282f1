/*
 * Runs p_hh_FixedChangeCharge for one FixedChangeID with the old date, old original value and
 * voucher date, and returns the helper's out hash with the return code stored as "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 固定资产增加、调整 记 账
    /// </summary>
    public class FixedChangeChargeProc : Proc
    {
        public FixedChangeChargeProc()
            : base("p_hh_FixedChangeCharge")
        {
            this.Add("@RetMsg", "retmsg", true);
            this.Add("@PVchcode", "pvchcode", true);

            // OnlyFinance, cMode and VoucherDate are bound in every charge procedure here; only
            // the id and the Old* keys differ between them.
            this.Add("@OnlyFinance", "onlyfinance");
            this.Add("@cMode", "cmode");
            this.Add("@FixedChangeID", "fixedchangeid");
            this.Add("@OldDate", "olddate");
            this.Add("@OldOriginalValue", "oldoriginalvalue");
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

/*
 * Runs p_hh_FixedDepreciationCharge for a depreciation voucher code and returns the helper's out
 * hash with "result" added; unlike the other charge procedures, it sends no Old* values.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 固定资产折旧 记 账
    /// </summary>
    public class FixedDepreciationChargeProc : Proc
    {
        public FixedDepreciationChargeProc()
            : base("p_hh_FixedDepreciationCharge")
        {
            this.Add("@RetMsg", "retmsg", true);
            this.Add("@PVchcode", "pvchcode", true);

            this.Add("@OnlyFinance", "onlyfinance");
            this.Add("@cMode", "cmode");
            // This key, FixedVchcode, is written with capitals, while the other keys in this
            // constructor are lowercase.
            this.Add("@FixedVchcode", "FixedVchcode");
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

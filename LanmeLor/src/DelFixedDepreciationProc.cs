/*
 * Runs p_hh_DelFixedDepreciation for a list of voucher codes and returns the helper's out hash,
 * with the procedure's return value stored under "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 折旧
    /// </summary>
    public class DelFixedDepreciationProc : Proc
    {
        public DelFixedDepreciationProc()
            : base("p_hh_DelFixedDepreciation")
        {
            this.Add("@RetMsg", "RetMsg", true);
            // The key FixedVchcodes is plural, unlike the single FixedVchcode that
            // FixedDepreciationChargeProc binds.
            this.Add("@FixedVchcodes", "FixedVchcodes");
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

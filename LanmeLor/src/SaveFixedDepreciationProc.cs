/*
 * Saves a depreciation voucher via p_hh_SaveFixedDepreciation from a voucher type, an operator, a
 * date, row ids and lists of asset ids and amounts. It returns the helper's out hash with the
 * return code as "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 折旧
    /// </summary>
    public class SaveFixedDepreciationProc : Proc
    {
        public SaveFixedDepreciationProc()
            : base("p_hh_SaveFixedDepreciation")
        {
            this.Add("@RetMsg", "RetMsg", true);
            this.Add("@PVchcode", "PVchcode", true);

            this.Add("@FixedVchtype", "FixedVchtype");
            this.Add("@etypeid", "etypeid");
            this.Add("@date", "date");
            this.Add("@szRowId", "szRowId");

            // FixedVchcode takes 0 and the two list keys take string.Empty; FixedAssetsIDs and
            // DepreciationValues are plural, like FixedVchcodes in DelFixedDepreciationProc.
            this.Add("@FixedVchcode", "FixedVchcode", 0);
            this.Add("@FixedAssetsIDs", "FixedAssetsIDs", string.Empty);
            this.Add("@DepreciationValues", "DepreciationValues", string.Empty);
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

/*
 * Saves an impairment for one asset via p_hh_SaveFixedImpairment. It passes the impairment, the
 * other Ftype and Atype ids, the date, operator, original value, accumulated depreciation and
 * residual. The helper's out hash gains the return code as "result" and is returned.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 资产减值
    /// </summary>
    public class SaveFixedImpairmentProc : Proc
    {
        public SaveFixedImpairmentProc()
            : base("p_hh_SaveFixedImpairment")
        {
            this.Add("@RetMsg", "RetMsg", true);
            this.Add("@PVchcode", "PVchcode", true);
            // FixedImpairmentID is flagged with true along with RetMsg and PVchcode, as
            // FixedAssetsID is in SaveFixedAssetsProc.
            this.Add("@FixedImpairmentID", "FixedImpairmentID", true);

            this.Add("@FixedVchtype", "FixedVchtype");
            this.Add("@FixedAssetsID", "FixedAssetsID");
            this.Add("@Impairment", "Impairment");
            this.Add("@OtherFtypeid", "OtherFtypeid");
            this.Add("@OtherAtypeid", "OtherAtypeid");
            this.Add("@date", "date");
            this.Add("@etypeid", "etypeid");
            this.Add("@OriginalValue", "OriginalValue");
            this.Add("@AccumulateDepreciation", "AccumulateDepreciation");
            this.Add("@Residual", "Residual");
            // ImpairmentTotal and comment both take 0 as a third argument.
            this.Add("@ImpairmentTotal", "ImpairmentTotal", 0);
            this.Add("@comment", "comment", 0);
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

/*
 * Saves one fixed-asset card through p_hh_SaveFixedAssets. The constructor binds the card's code,
 * names, type and use ids, date, values, residual and depreciation settings. Run executes the
 * procedure and returns the helper's out hash with the integer return added as "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 新增固定资产
    /// </summary>
    public class SaveFixedAssetsProc : Proc
    {
        public SaveFixedAssetsProc()
            : base("p_hh_SaveFixedAssets")
        {
            // RetMsg, PVchcode and FixedAssetsID are the three parameters flagged with true; the
            // other save and charge procedures put the same flag on RetMsg and PVchcode.
            this.Add("@RetMsg", "RetMsg", true);
            this.Add("@PVchcode", "PVchcode", true);
            this.Add("@FixedAssetsID", "FixedAssetsID", true);
            // OnlyCard is the one flag-like parameter given a third argument, 0.
            this.Add("@OnlyCard", "OnlyCard", 0);
            this.Add("@FixedVchtype", "FixedVchtype");
            this.Add("@IsBegin", "IsBegin");
            this.Add("@FixedAssetsCode", "FixedAssetsCode");
            this.Add("@FixedAssetsName", "FixedAssetsName");
            // fdaname and fdanamepy use lowercase parameter names but the mixed-case keys FdaName
            // and FdaNamePy, and both take "" as a third argument.
            this.Add("@fdaname", "FdaName", "");
            this.Add("@fdanamepy", "FdaNamePy", "");
            this.Add("@comment", "comment");
            this.Add("@etypeid", "etypeid");
            this.Add("@STANDARD", "STANDARD");
            this.Add("@dtypeid", "dtypeid");
            this.Add("@Location", "Location");
            this.Add("@fixedtypeid", "fixedtypeid");
            this.Add("@fixeduseofid", "fixeduseofid");
            this.Add("@fixedChangeTypeid", "fixedChangeTypeid");
            this.Add("@date", "date");
            this.Add("@OriginalValue", "OriginalValue");
            this.Add("@AccumulateDepreciation", "AccumulateDepreciation");
            this.Add("@Impairment", "Impairment");
            // NetValue, Residual and MonthDepreciation are passed on as sent; they are not derived
            // here from the other values.
            this.Add("@NetValue", "NetValue");
            this.Add("@ResidualRate", "ResidualRate");
            this.Add("@Residual", "Residual");
            this.Add("@DepreciationMethod", "DepreciationMethod");
            this.Add("@DepreciationFtypeid", "DepreciationFtypeid");
            this.Add("@DepreciationAtypeid", "DepreciationAtypeid");
            this.Add("@ExpectedUse", "ExpectedUse");
            this.Add("@Accrued", "Accrued");
            this.Add("@WorkUnit", "WorkUnit");
            this.Add("@PerUnitDepreciation", "PerUnitDepreciation");
            this.Add("@MonthDepreciationRate", "MonthDepreciationRate");
            this.Add("@MonthDepreciation", "MonthDepreciation");
            // atypeid is registered last and is the only id here with string.Empty as a third
            // argument.
            this.Add("@atypeid", "atypeid", string.Empty);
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

/*
 * Three stored procedure wrappers for fixed assets. Each constructor registers the
 * parameter-to-key pairs for one named procedure, and Run first calls base.Run with the client
 * parameters, then executes the procedure by Name and adds the outcome to ReturnValues under
 * Str_ReturnValue. LoadFixedAssetsProc returns the DataTable the procedure produces.
 * DelFixedAssetsProc and SaveFixedChangeProc return the hash object filled by
 * ExecuteOutputParameterProcedureAndReturnValue, with the procedure's integer return value added
 * to it. base.Run must come first, because the execute calls receive only Name and the helper.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 加载固定资产信息
    /// </summary>
    public class LoadFixedAssetsProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public LoadFixedAssetsProc()
            : base("P_hh_LoadFixedAssets")
        {
            // @cMode is the only parameter here given no third argument; the rest pass 0 for the
            // numeric fields and string.Empty for the dates and type ids.
            Add("@cMode", "mode");
            
            Add("@FixedAssetsID", "fixedassetsid", 0);
            Add("@StartDate", "startdate", string.Empty);
            Add("@EndDate", "enddate", string.Empty);
            Add("@Fixedtypeid", "fixedtypeid", string.Empty);
            Add("@Fixeduseofid", "fixeduseofid", string.Empty);
            Add("@FixedChangeTypeid", "fixedchangetypeid", string.Empty);
            Add("@Dtypeid", "dtypeid", string.Empty);
            Add("@OperatorID", "operatorid", string.Empty);
            Add("@ShowList", "showlist", 0);
            Add("@IsAll", "isall", 0);
            
        }

        /// <summary>
        /// 设置运行参数
        /// </summary>
        /// <param name="param">需用于取参数值的对象</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            // execute the procedure
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);

            // set return value
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 删除固定资产档案
    /// </summary>
    public class DelFixedAssetsProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public DelFixedAssetsProc()
            : base("p_hh_DelFixedAssets")
        {
            // Keys in this class and in SaveFixedChangeProc are PascalCase, such as
            // "FixedAssetsID", while LoadFixedAssetsProc spells the same key "fixedassetsid".
            Add("@FixedAssetsID", "FixedAssetsID");
            // @RetMsg takes an extra true argument before string.Empty, the same form
            // SaveFixedChangeProc uses for its first three parameters.
            Add("@RetMsg", "RetMsg", true, string.Empty);
        }

        /// <summary>
        /// 设置运行参数
        /// </summary>
        /// <param name="param">需用于取参数值的对象</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            Galbenia.Web.Script.IHashObject retRushBTypeIdAndFTypeID = new HashObject();

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retRushBTypeIdAndFTypeID);

            // The procedure's integer return value is stored beside its output values under
            // "result", so a single object reaches the caller.
            retRushBTypeIdAndFTypeID["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, retRushBTypeIdAndFTypeID);
        }
    }
    /// <summary>
    /// 保存固定资产变动
    /// </summary>
    public class SaveFixedChangeProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public SaveFixedChangeProc()
            : base("p_hh_SaveFixedChange")
        {
            // These three are registered first and with the true flag, unlike the asset fields
            // that follow.
            this.Add("@RetMsg", "RetMsg", true);
            this.Add("@PVchcode", "PVchcode", true);
            this.Add("@FixedChangeID", "FixedChangeID", true);
            Add("@FixedVchtype", "FixedVchtype");
            Add("@FixedAssetsID", "FixedAssetsID");
            Add("@etypeid", "etypeid");
            Add("@date", "date");
            Add("@OriginalValue", "OriginalValue");
            Add("@NetValue", "NetValue");
            Add("@ResidualRate", "ResidualRate");
            Add("@Residual", "Residual");
            Add("@ExpectedUse", "ExpectedUse");
            Add("@Accrued", "Accrued");
            Add("@fixeduseofid", "fixeduseofid");
            Add("@dtypeid", "dtypeid");
            // The depreciation method, rates and per-unit values are passed straight through from
            // the client; nothing is computed in this class.
            Add("@DepreciationMethod", "DepreciationMethod");
            Add("@DepreciationFtypeid", "DepreciationFtypeid");
            Add("@DepreciationAtypeid", "DepreciationAtypeid");
            Add("@MonthDepreciationRate", "MonthDepreciationRate");
            Add("@MonthDepreciation", "MonthDepreciation");
            Add("@WorkUnit", "WorkUnit");
            Add("@PerUnitDepreciation", "PerUnitDepreciation");
        }

        /// <summary>
        /// 设置运行参数
        /// </summary>
        /// <param name="param">需用于取参数值的对象</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // add parameters to the procedure
            base.Run(dbHelper, param);

            Galbenia.Web.Script.IHashObject retRushBTypeIdAndFTypeID = new HashObject();

            // execute the procedure
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retRushBTypeIdAndFTypeID);

            // As in DelFixedAssetsProc, the caller reads the return code from "result" and the
            // procedure's outputs from the same object.
            retRushBTypeIdAndFTypeID["result"] = result;

            // set return value
            ReturnValues.Add(Str_ReturnValue, retRushBTypeIdAndFTypeID);
        }
    }
}

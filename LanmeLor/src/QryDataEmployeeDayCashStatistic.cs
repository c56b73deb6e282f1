/*
 * Wraps stored procedures for purchase-sale lookup windows, warning settings and reports, with one
 * Proc subclass per procedure. Each constructor passes the procedure name to the base class and
 * pairs every procedure parameter with a key name. Run calls base.Run with the helper and the
 * caller's param, then executes the procedure by Name and stores the outcome in ReturnValues under
 * Str_ReturnValue. That outcome is a DataTable for queries and an int return code for actions. For
 * some procedures it is instead a hash object that combines the output parameters, or a table,
 * with the return code.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 采销开窗 员工日销售汇总表
    /// </summary>
    public class QryDataEmployeeDayCashStatisticProc : Proc
    {

        /// <summary>
        /// Binds P_HH_QryDataEmployeeDayCashStatistic to six keys: cmode, etypeid, begindate,
        /// enddate, groupid and product.
        /// </summary>
        public QryDataEmployeeDayCashStatisticProc()
            : base(@"P_HH_QryDataEmployeeDayCashStatistic")
        {
            Add("@cMode", "cmode");
            Add("@szEtypeID", "etypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@GroupID", "groupid");
            Add("@PRODUCT_HH", "product");
           
        }

        /// <summary>
        /// The execute call receives only Name, so base.Run, the one step that is handed param, has
        /// to come before it; the resulting DataTable is then stored under Str_ReturnValue.
        /// </summary>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    
    /// <summary>
    /// 采销开窗 业务员退款汇总表
    /// </summary>
    public class QryDataBEbackMoneyStatisticProc : Proc
    {

        /// <summary>
        /// The business-type and employee parameters are given a third argument, "00000", while the
        /// other parameters get none; the date range and operator come from the begindate, enddate
        /// and operator keys.
        /// </summary>
        public QryDataBEbackMoneyStatisticProc()
            : base(@"P_BS_QryDataBEbackMoneyStatistic")
        {
            Add("@cMode", "cmode");
            Add("@TypeID", "typeid");
            Add("@btypeid", "btypeid", "00000");
            Add("@etypeid", "etypeid", "00000");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");
            
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    
    /// <summary>
    /// 采销开窗 业务员退款汇总表
    /// </summary>
    public class QryDataDRbackMoneyStatisticProc : Proc
    {

        public QryDataDRbackMoneyStatisticProc()
            : base(@"P_hh_QryDataDRbackMoneyStatistic")
        {
            Add("@CMode", "cmode");
            Add("@TypeID", "typeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");
            
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销开窗 业务员退款汇总表 查看
    /// </summary>
    public class QryDataDRbackMoneyStatisticListProc : Proc
    {

        public QryDataDRbackMoneyStatisticListProc()
            : base(@"P_HH_QryDataDRbackMoneyStatisticList")
        {
            Add("@CMode", "cmode");
            Add("@szTypeID", "dtypeid", "00000");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");

        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销开窗 业务员退款汇总表
    /// </summary>
    public class DataDRbackMoneyStatisticProc : Proc
    {

        /// <summary>
        /// Same procedure name and the same key-to-parameter mappings as
        /// QryDataDRbackMoneyStatisticProc, so both classes send the procedure identical keys.
        /// </summary>
        public DataDRbackMoneyStatisticProc()
            : base(@"P_hh_QryDataDRbackMoneyStatistic")
        {
            Add("@CMode", "cmode");
            Add("@TypeID", "typeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");

        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销开窗 业务员退款汇总表 查看
    /// </summary>
    public class DataDRbackMoneyStatisticListProc : Proc
    {

        public DataDRbackMoneyStatisticListProc()
            : base(@"P_HH_QryDataDRbackMoneyStatisticList")
        {
            Add("@CMode", "cmode");
            Add("@szTypeID", "rtypeid", "00000");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");

        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销开窗 业务员退款查看
    /// </summary>
    public class QryDataBEbackMoneyStatisticListProc : Proc
    {

        public QryDataBEbackMoneyStatisticListProc()
            : base(@"P_BS_QryDataBEbackMoneyStatisticList")
        {
            Add("@cMode", "cmode");
            Add("@szTypeID", "typeid");
            Add("@btypeid", "btypeid", "00000");
            Add("@etypeid", "etypeid", "00000");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");

        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销开窗 报价管理(询价单)
    /// </summary>
    public class AskQuotePriceManagementProc : Proc
    {

        public AskQuotePriceManagementProc()
            : base(@"p_hh_AskQuotePriceManagement")
        {
            Add("@VchMode", "vchmode");
            Add("@szBTypeID", "btypeid");
            Add("@szETypeID", "etypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@szLdStartDate", "begindate");
            Add("@szLdEndDate", "enddate");
            Add("@szCxStartDate", "dbstardate");
            Add("@szCxEndDate", "dbenddate");
            Add("@OperatorID", "userid");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    
    /// <summary>
    /// 采销报价管理 审核、作废、驳回
    /// </summary>
    public class DoAskQuotePriceManagementProc : Proc
    {
        /// <summary>
        /// Action procedure for the document identified by vchcode; flow, operator and string carry
        /// third arguments (5, "" and ""), while vchcode and vchmode carry none.
        /// </summary>
        public DoAskQuotePriceManagementProc()
            : base(@"p_hh_AQprice")
        {
            Add("@VchCode", "vchcode");
            Add("@VchMode", "vchmode");
            Add("@nFlow", "flow", 5);
            Add("@szOperator", "operator", "");
            Add("@szString", "string", "");
        }

        /// <summary>
        /// Returns no rows: ExecuteReturnValueProcedure yields the procedure's int return value,
        /// and that int is stored as the result, so callers read an int rather than a DataTable.
        /// </summary>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, ReValue);
        }

    }

    /// <summary>
    /// 采销开窗 促销管理(促销立项单)
    /// </summary>
    public class QrySalePromotionManagementDataSourceProc : Proc
    {
        /// <summary>
        /// Shares its seven filter keys with QryPromotionManagementDataSourceProc but targets
        /// p_hh_SalePromotionManagement; the operator key is spelled OperatorID, matching the
        /// parameter name.
        /// </summary>
        public QrySalePromotionManagementDataSourceProc()
            : base(@"p_hh_SalePromotionManagement")
        {
            Add("@szBTypeID", "btypeid");
            Add("@szKTypeID", "ktypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@szLdStartDate", "begindate");
            Add("@szLdEndDate", "enddate");
            Add("@szCxStartDate", "dbstardate");
            Add("@szCxEndDate", "dbenddate");
            Add("@OperatorID", "OperatorID");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 采销开窗 促销管理(促销申请单)
    /// </summary>
    public class QryPromotionManagementDataSourceProc : Proc
    {
        /// <summary>
        /// Same key set as QrySalePromotionManagementDataSourceProc; only the procedure differs,
        /// p_hh_PromotionManagement.
        /// </summary>
        public QryPromotionManagementDataSourceProc()
            : base(@"p_hh_PromotionManagement")
        {
            Add("@szBTypeID", "btypeid");
            Add("@szKTypeID", "ktypeid");
            Add("@szPTypeID", "ptypeid");
            Add("@szLdStartDate", "begindate");
            Add("@szLdEndDate", "enddate");
            Add("@szCxStartDate", "dbstardate");
            Add("@szCxEndDate", "dbenddate");
            Add("@OperatorID", "OperatorID");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 采销 促销管理审核、整单终止
    /// </summary>
    public class DoQrySalePromotionManagementProc : Proc
    {
        public DoQrySalePromotionManagementProc()
            : base(@"p_hh_SaveFlow")
        {
            Add("@VchCode", "vchcode");
            Add("@nFlow", "flow");
            Add("@szOperater", "Operater", string.Empty);
            Add("@szString", "string");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject iReturn = new HashObject();
            // ExecuteOutputParameterProcedureAndReturnValue fills iReturn through its out
            // parameter and also returns the int return code; the next line writes that code into
            // the same hash under "value", so the caller reads the output parameters and the code
            // from one object.
            int ReValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out iReturn);
            iReturn.SetValue("value", ReValue);
            ReturnValues.Add(Str_ReturnValue, iReturn);
        }

    }

    /// <summary>
    /// 采销 促销管理审核、整单终止
    /// </summary>
    public class DoQryPromotionManagementProc : Proc
    {
        public DoQryPromotionManagementProc()
            : base(@"p_hh_PosSaveFlow")
        {
            Add("@VchCode", "vchcode");
            Add("@PromoType", "promotype");
            Add("@nFlow", "flow");
            Add("@szOperator", "Operater", string.Empty);
            Add("@szString", "string");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject iReturn = new HashObject();
            int ReValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out iReturn);
            // The return code goes under "value", the same key DoQrySalePromotionManagementProc
            // uses; GetParamStockWarningProc below uses "result" instead.
            iReturn.SetValue("value", ReValue);
            ReturnValues.Add(Str_ReturnValue, iReturn);
        }

    }

    /// <summary>
    /// 预警设置开窗 应收单管理
    /// </summary>
    public class WarnVchArtotalProc : Proc
    {
        /// <summary>
        /// Receivable warning list built from cmode, date, btypeid, operator and days;
        /// WarnVchAptotalProc uses the identical key set for p_hh_Warn_VchAptotal.
        /// </summary>
        public WarnVchArtotalProc()
            : base(@"p_hh_Warn_VchArtotal")
        {
            Add("@cmode", "cmode");
            Add("@Date", "date");
            Add("@szBTypeID", "btypeid");
            Add("@OperatorID", "operator");
            Add("@days", "days");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }

    }

    /// <summary>
    /// 预警设置开窗 应付单管理
    /// </summary>
    public class WarnVchAptotalProc : Proc
    {
        /// <summary>
        /// Mirror of WarnVchArtotalProc, differing only in the procedure p_hh_Warn_VchAptotal.
        /// </summary>
        public WarnVchAptotalProc()
            : base(@"p_hh_Warn_VchAptotal")
        {
            Add("@cmode", "cmode");
            Add("@Date", "date");
            Add("@szBTypeID", "btypeid");
            Add("@OperatorID", "operator");
            Add("@days", "days");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }

    }

    /// <summary>
    /// 预警设置开窗 应收单提醒单
    /// </summary>
    public class WarningVchArtotalProc : Proc
    {
        /// <summary>
        /// Reminder query taking method, date, btype and operator; unlike WarnVchArtotalProc, it
        /// has no days key, and the business-type key is btype, not btypeid.
        /// </summary>
        public WarningVchArtotalProc()
            : base(@"P_HH_Warning_VchArtotal")
        {
            Add("@Method", "method");
            Add("@Date", "date");
            Add("@BType", "btype");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 预警设置开窗 应付单提醒单
    /// </summary>
    public class WarningVchAptotalProc : Proc
    {
        /// <summary>
        /// Same four keys as WarningVchArtotalProc, calling P_HH_Warning_VchAptotal.
        /// </summary>
        public WarningVchAptotalProc()
            : base(@"P_HH_Warning_VchAptotal")
        {
            Add("@Method", "method");
            Add("@Date", "date");
            Add("@BType", "btype");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    
    /// <summary>
    /// 预警设置开窗 不再提醒保存
    /// </summary>
    public class ModifyUnWarnListProc : Proc
    {
        /// <summary>
        /// Saves a do-not-remind entry through DS_ModifyUnWarnList; all six keys (method, id, type,
        /// typeid, mode, todate) are mapped without a third argument.
        /// </summary>
        public ModifyUnWarnListProc()
            : base(@"DS_ModifyUnWarnList")
        {
            Add("@Method", "method");
            Add("@ID", "id");
            Add("@Type", "type");
            Add("@TypeID", "typeid");
            Add("@Mode", "mode");
            Add("@ToDate", "todate");
        }

        /// <summary>
        /// The result is the procedure's int return value, not a table.
        /// </summary>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, ReValue);
        }
    }
    
    /// <summary>
    /// 采销 报表 报表设置 商品预警设置表
    /// </summary>
    public class DisplayGoodsWarProc : Proc
    {
        /// <summary>
        /// Goods warning settings filtered by the ktypeid and nifup keys, returned as a DataTable.
        /// </summary>
        public DisplayGoodsWarProc()
            : base(@"P_BS_DisplayGoodsWar")
        {
            Add("@Ktypeid", "ktypeid");
            Add("@nIfup", "nifup");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 采销 报表 报表设置 商品库存预警设置表
    /// </summary>
    public class PKuCunWarnProc : Proc
    {
        /// <summary>
        /// Uses the same five keys (parid, ktypeid, usercode, pfullname, operator) as
        /// GetKuCunWarningListProc; this class returns only the table, while that one also returns
        /// the procedure's return code.
        /// </summary>
        public PKuCunWarnProc()
            : base(@"P_HH_PKuCunWarn")
        {
            Add("@parid", "parid");
            Add("@szktypeid", "ktypeid");
            Add("@UserCode", "usercode");
            Add("@PFullName", "pfullname");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 采销 报表 报表设置 库存预警设置 - 需求（按配送业务员+商品类型 设置）
    /// </summary>
    public class InsertWarnProc : Proc
    {
        /// <summary>
        /// Sends upper and lower stock warning limits, warnup and warndown, for a ptypeid and
        /// ktypeid pair; Run reports only the int return value.
        /// </summary>
        public InsertWarnProc()
            : base(@"W_InsertWarn")
        {
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            Add("@warnup", "warnup");
            Add("@warndown", "warndown");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, ReValue);
        }
    }

    /// <summary>
    ///  采销 报表 按条件设置应收未收预警天数
    /// </summary>
    public class GetParamStockWarningProc : Proc
    {
        /// <summary>
        /// Takes paramno, ptypeid, ktypeid and qty, and reports back through output parameters plus
        /// a return code.
        /// </summary>
        public GetParamStockWarningProc()
            : base(@"P_HH_GetParamStockWarning")
        {
            Add("@ParamNo", "paramno");
            Add("@PtypeID", "ptypeid");
            Add("@KtypeID", "ktypeid");
            Add("@Qty", "qty");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject iReturn = new HashObject();
            int ReValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out iReturn);
            // Stored under "result", whereas the two Do...PromotionManagementProc classes use
            // "value"; callers must read the key that matches the class.
            iReturn.SetValue("result", ReValue);
            ReturnValues.Add(Str_ReturnValue, iReturn);
        }
    }


    /// <summary>
    /// Runs P_HH_GetKuCunWarningList with the PKuCunWarnProc key set and returns both the rows and
    /// the procedure's return code.
    /// </summary>
    public class GetKuCunWarningListProc : Proc
    {
        public GetKuCunWarningListProc()
            : base(@"P_HH_GetKuCunWarningList")
        {
            Add("@parid", "parid");
            Add("@szktypeid", "ktypeid");
            Add("@UserCode", "usercode");
            Add("@PFullName", "pfullname");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ReValue = 0;
            // ExecuteProcedureAndReturnValue returns the table and sets ReValue through its out
            // parameter in a single call, so both come from the same execution.
            DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(Name, out ReValue);
            // Packs the table as "dt" and the code as "result", so the caller finds a hash object
            // rather than a DataTable under Str_ReturnValue.
            IHashObject iRe = new HashObject();
            iRe.SetValue("dt", dt);
            iRe.SetValue("result", ReValue);
            ReturnValues.Add(Str_ReturnValue, iRe);
        }
    }

    /// <summary>
    /// 采销 明细表 商品流水账（报表）
    /// </summary>
    public class GetPtypeFlowProc : Proc
    {

        /// <summary>
        /// Goods flow ledger for one ptypeid and ktypeid over begindate to enddate, with cmode and
        /// operator also passed.
        /// </summary>
        public GetPtypeFlowProc()
            : base(@"p_hh_GetPtypeFlow")
        {
            Add("@CMODE", "cmode");
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@szPtypeid", "ptypeid");
            Add("@szKtypeid", "ktypeid");
            Add("@OperatorID", "operator");

        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销 明细表 进销存日报表
    /// </summary>
    public class JxcDayReportProc : Proc
    {
        /// <summary>
        /// Daily report over a begindate to enddate range, filtered by the vchtype, ktypeid and
        /// ptypeid keys.
        /// </summary>
        public JxcDayReportProc()
            : base(@"p_hh_jxcDayReport")
            {
                Add("@szBeginDate", "begindate");
                Add("@szEndDate", "enddate");
                Add("@VchType", "vchtype");
                Add("@OperatorID", "operator");
                Add("@ktypeid", "ktypeid");
                Add("@ptypeid", "ptypeid");
            }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销开窗 库存查询
    /// </summary>
    public class GetOrderStockProc : Proc
    {
        public GetOrderStockProc()
            : base(@"r_GetOrderStock")
            {
                Add("@CMODE", "cmode");
                Add("@FIKTYPEID", "ktypeid");
                Add("@FIPTYPEID", "fiptypeid");
                Add("@PTYPEID", "ptypeid");
                Add("@OPERATORID", "operator");
                Add("@sumqty", "sumqty");
            }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 采销 促销年（月）日特价查询（客户）
    /// </summary>
    public class PromoNDXptypeProc : Proc
    {
        public PromoNDXptypeProc()
            : base(@"p_hh_PromoNDXptype")
            {
                Add("@Cmode", "cmode");
                Add("@fitPtypeid", "fitptypeid");
                Add("@BTypeID", "btypeid");
                Add("@KTypeID", "ktypeid");
                Add("@PTypeID", "ptypeid");
                Add("@stardate", "begindate");
                Add("@enddate", "enddate");
                Add("@OperatorID", "operator");
            }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// Passes the text under the szsql key to the procedure named ExecSql and returns that
    /// procedure's int return value; no rows come back.
    /// </summary>
    public class ExecSqlProc : Proc
    {
        public ExecSqlProc()
            : base(@"ExecSql")
        {
            Add("@szSql", "szsql");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);            
            int ReValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, ReValue);
        }

    }

    /// <summary>
    /// 采销开窗 促销年（月）日特价详情介绍 
    /// </summary>
    public class PromoNDXDetailDataSourceProc : Proc
    {
        /// <summary>
        /// Detail view over the same filters as PromoNDXptypeProc, but here the operator key is
        /// operatorid, and there is no cmode or fitptypeid.
        /// </summary>
        public PromoNDXDetailDataSourceProc()
            : base(@"p_hh_PromoNDXDetail")
        {
            Add("@BTypeID", "btypeid");
            Add("@KTypeID", "ktypeid");
            Add("@PTypeID", "ptypeid");
            Add("@startdate", "begindate");
            Add("@EndDate", "enddate");
            Add("@OperatorID", "operatorid");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

     /// <summary>
    /// 采销 商品库存配销分布表
    /// </summary>
    public class GetGoodsStocksDistTableProc : Proc
    {
        /// <summary>
        /// Distribution table keyed by cmode, parid, custom2, custom3, ordid, groupid and operator,
        /// returned as a DataTable.
        /// </summary>
        public GetGoodsStocksDistTableProc()
            : base(@"p_hh_GetGoodsStocksDistTable")
        {
            Add("@cMode", "cmode");
            Add("@szParid", "parid");
            Add("@Custom2", "custom2");
            Add("@OperatorID", "operator");
            Add("@Custom3", "custom3");
            Add("@ordid", "ordid");
            Add("@GroupID", "groupid");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

/*
 * Wraps database stored procedures as Proc subclasses. Each constructor names one procedure and
 * registers its parameters through Add calls, each giving a parameter name, a key and a default
 * value. Each Run calls base.Run with the helper and the caller's param object, then calls a
 * DbHelper execute method that receives only the procedure name. Because of that, the parameter
 * values it uses must come from base.Run, which is why that call always comes first. The execute
 * method decides the result's shape: a result set, an output-parameter value, a return value, or a
 * hash of output parameters with the return value added. Most classes store that result in
 * ReturnValues under Str_ReturnValue. Several pairs share one procedure and parameter list and
 * differ only in which execute method Run uses.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 流水账
    /// </summary>
    public class QryDataWaveProc : Proc
    {
        public QryDataWaveProc()
            : base("p_HH_QryDataWave")
        {
            Add("@mode", "mode", null);
            Add("@cMode", "cmode", null);
            Add("@type", "type", null);
            Add("@date_y", "datey", null);
            Add("@date_m", "datem", null);
            Add("@flag", "flag", null);
            Add("@vchtype1", "firstVchType", -1);
            Add("@vchtype2", "secondVchType", -1);
            Add("@vchtype3", "thirdVchType", -1);
            Add("@vchtype4", "fourthVchType", -1);
            Add("@vchtype5", "fifthVchType", -1);
            Add("@vchtype6", "sixVchType", -1);
            Add("@vchtype7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@sztypeid", "sztypeid", "");
            Add("@ptypeid", "ptypeid", "00000");
            Add("@pricemode", "pricemode", null);
            Add("@btypeid", "btypeid", "00000");
            Add("@etypeid", "etypeid", "00000");
            Add("@ktypeid", "ktypeid", "00000");
            Add("@OPERATORID", "operator", null);

        }

        /// <summary>
        /// Stores the procedure's result set under Str_ReturnValue. The execute call gets nothing
        /// but Name, so it depends on base.Run having already received dbHelper and param.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 读取系统设置
    /// </summary>
    public class GetSysValueProc : Proc
    {
        public GetSysValueProc()
            : base("p_hh_GetSysValue")
        {
            Add("@szName", "name", null);
            Add("@szReturn", "return", "");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Stores whatever ExecuteOutputParameterProcedure returns. SetSysValueProc, the
            // matching write, uses the return-value method instead.
            var result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 写入系统设置
    /// </summary>
    public class SetSysValueProc : Proc
    {
        public SetSysValueProc()
            : base("P_HH_SetSysValue")
        {
            Add("@szName", "name", null);
            Add("@szValue", "value", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The stored result is what ExecuteReturnValueProcedure yields for P_HH_SetSysValue;
            // no result set is read here.
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 检查结存统计查询
    /// </summary>
    public class StockCheckQueryProc : Proc
    {
        public StockCheckQueryProc()
            : base("p_hh_QuerystocksCheckPtype")
        {
            Add("@szKTypeID", "ktypeid", null);
            Add("@date", "checkdate", null);
            Add("@etypeid", "etypeid", null);
            Add("@mode", "checkmode", null);
            Add("@updatetag", "updatetag", null);
            Add("@Operator", "operatorid", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 检查结存统计查询
    /// </summary>
    public class StockCheckQueryPYProc : Proc
    {
        public StockCheckQueryPYProc()
            : base("p_py_QuerystocksCheckPtype")
        {
            Add("@szKTypeID", "ktypeid", null);
            Add("@date", "checkdate", null);
            Add("@etypeid", "etypeid", null);
            Add("@mode", "checkmode", null);
            Add("@updatetag", "updatetag", null);
            Add("@Operator", "operatorid", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 提成方案管理中的查询部分
    /// </summary>
    public class RoyaltySchemeManagerProc : Proc
    {
        /// <summary>
        /// Both parameters default to null. Run returns the result set of p_hh_PickUpManagement.
        /// </summary>
        public RoyaltySchemeManagerProc()
            : base("p_hh_PickUpManagement")
        {
            Add("@NPickUp", "pickup", null);
            Add("@SZSEARCH", "search", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 全盘一次盘点
    /// </summary>
    public class AddOneCheckTagProc : Proc
    {
        public AddOneCheckTagProc()
            : base("p_hh_AddOneCheckTag")
        {
            Add("@ktypeid", "ktypeid", null);
            Add("@date", "enddate", true, string.Empty);
            Add("@updatetag", "updatetag", null);
            Add("@etypeid", "operatorid", null);
            base.Add("@mode", "checkmode", true, (object)null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // This HashObject is always replaced, because the called method must assign an out
            // argument. After the call, outParam holds the output-parameter hash produced by the
            // helper.
            IHashObject outParam = new HashObject();
            var result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outParam);
            // The procedure's return value is added to that hash under "result". Callers therefore
            // get the output parameters and the return value together in one object under
            // Str_ReturnValue.
            outParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, outParam);
        }

    }

    /// <summary>
    /// 全盘一次盘点 外仓
    /// </summary>
    public class AddOneCheckTagPYProc : Proc
    {
        /// <summary>
        /// Registers the same parameters as AddOneCheckTagProc, including the four-argument Add
        /// calls, but for p_PY_AddOneCheckTag. Its Run returns the same hash shape with "result".
        /// </summary>
        public AddOneCheckTagPYProc()
            : base("p_PY_AddOneCheckTag")
        {
            Add("@ktypeid", "ktypeid", null);
            Add("@date", "enddate", true, string.Empty);
            Add("@updatetag", "updatetag", null);
            Add("@etypeid", "operatorid", null);
            base.Add("@mode", "checkmode", true, (object)null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outParam = new HashObject();
            var result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outParam);
            outParam["result"] = result;
            ReturnValues.Add(Str_ReturnValue, outParam);
        }

    }

    /// <summary>
    /// 编辑提成方案加载数据
    /// </summary>
    public class RoyaltySchemeManagerEditProc : Proc
    {
        public RoyaltySchemeManagerEditProc()
            : base("p_hh_LoadPickUpDly")
        {
            Add("@Vchcode", "Vchcodo", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 编辑提成方案加载数据
    /// </summary>
    public class LoadBasePickUpProc : Proc
    {
        public LoadBasePickUpProc()
            : base("p_hh_LoadBasePickUp")
        {
            Add("@Vchcode", "Vchcodo", null);
            Add("@BaseType", "BaseType", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 编辑提成方案加载
    /// </summary>
    public class RoyaltySchemeManagerPageProc : Proc
    {
        /// <summary>
        /// Has the same single "Vchcodo" parameter as RoyaltySchemeManagerEditProc, but it calls
        /// p_hh_LoadPickUpNdx instead of p_hh_LoadPickUpDly.
        /// </summary>
        public RoyaltySchemeManagerPageProc()
            : base("p_hh_LoadPickUpNdx")
        {
            Add("@Vchcode", "Vchcodo", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 在新增提成方案时进行的校验
    /// </summary>
    public class RoyaltySchemeManagerEditCheckSave : Proc
    {
        public RoyaltySchemeManagerEditCheckSave()
            : base("p_hh_PickUpVerifyDataRange")
        {
            Add("@tmpLine", "lineNo", null);
            Add("@tmpdownvalue", "down", null);
            Add("@tmpupvalue", "up", null);
            Add("@netline", "netline", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outParams = new HashObject();
            var rv = 0;
            // The helper fills both outParams and rv through out arguments, replacing the empty
            // hash and the 0 they were given above.
            var result = dbHelper.ExecuteProcedure(Name, out outParams, out rv);
            ReturnValues.Add(Str_ReturnValue, result);
            // The output value is looked up by the key "netline", without the @ sign, and exposed
            // as "linecode". The procedure's return value goes under "returnvalue". With the
            // result set under Str_ReturnValue, this run adds three entries.
            ReturnValues.Add("linecode", outParams.GetValue<string>("netline"));
            ReturnValues.Add("returnvalue", rv);
        }
    }

    /// <summary>
    /// 用来保存新增时的表头（提成方案管理的子功能）
    /// </summary>
    public class RoyaltySchemeManagerEditSaveHead : Proc
    {
        public RoyaltySchemeManagerEditSaveHead()
            : base("p_hh_SavePickUpNdx")
        {
            Add("@VchCode", "pickupvchcode", 0);
            Add("@Number", "number", null);
            Add("@PlanName", "planname", null);
            Add("@PickUpMode", "pickupmode", null);
            Add("@InputNo", "etypeid", null);
            Add("@BeginDate", "begindate", null);
            Add("@EndDate", "enddate", null);
            Add("@ChangeDate", "changedate", null);
            Add("@ChangeNo", "operatorID", null);
            Add("@Comment", "comment", null);
            Add("@summary", "summary", null);
            Add("@Ptypeids", "ptypeids", null);
            Add("@Etypeids", "etypeids", null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var reIHash = new HashObject();
            // Stores the return value of p_hh_SavePickUpNdx under Str_ReturnValue; no result set
            // is read.
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 加载提成方案管理中的详细(子功能)
    /// </summary>
    public class RoyaltySchemeManagerEditSave : Proc
    {
        public RoyaltySchemeManagerEditSave()
            : base("p_hh_SavePickUpDly")
        {
            Add("@Vchcode", "vchcode", 0);
            Add("@LowerLimit", "lowerlimit", 0);
            Add("@HighLimit", "highlimit", 0);
            Add("@SaleQTY", "saleqty", 0);
            Add("@PickUpTotal", "pickuptotal", 0);
            Add("@PickUpRate", "pickuprate", 0);
            Add("@Comment", "comment", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var reIHash = new HashObject();
            // Stores the return value of p_hh_SavePickUpDly under Str_ReturnValue.
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 商品结存统计查询
    /// </summary>
    public class GoodsStockCheckProc : Proc
    {
        public GoodsStockCheckProc(string proName)
            : base(proName)
        {
            Add("@szKtypeID", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@OperatorID", "operatorid", null);
            Add("@checkDate", "enddate", null);
            Add("@updatetag", "updatetag", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 商品 部分检查 结存统计查询
    /// </summary>
    public class GoodsStockCheckPYProc : Proc
    {
        public GoodsStockCheckPYProc()
            : base("p_py_QueryGoodsStocks")
        {
            Add("@szKtypeID", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@OperatorID", "operatorid", null);
            Add("@checkDate", "enddate", null);
            Add("@updatetag", "updatetag", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

    /// <summary>
    /// 还没盘点商品列表
    /// </summary>
    public class GoodsStockNoCheckProc : Proc
    {
        public GoodsStockNoCheckProc()
            : base("p_bs_NoCheckGoods")
        {
            Add("@szKtypeID", "ktypeid", null);
            Add("@UpdateTag", "updatetag", null);
            Add("@szEndDate", "enddate", null);
            Add("@szOperid", "operatorid", null);
            Add("@pdmode", "pdmode", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 获取各类单据我的审核中的数据源
    /// </summary>
    public class GetBillBillDataSourseProc : Proc
    {
        public GetBillBillDataSourseProc()
            : base("P_HH_MyAudit")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 获取其它业务的订单我的审核中的数据源
    /// </summary>
    public class GetISOBillDataSourseProc : Proc
    {
        /// <summary>
        /// Has the same parameters and defaults as DoAuditISOProc for P_HH_MyAuditISOrder, but
        /// returns the result set rather than the return value.
        /// </summary>
        public GetISOBillDataSourseProc()
            : base("P_HH_MyAuditISOrder")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 获取订单中我的审核中的数据源
    /// </summary>
    public class GetOrderBillDataSourseProc : Proc
    {
        public GetOrderBillDataSourseProc()
            : base("P_HH_MyAuditOrder")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@vchtype", "vchtype", string.Empty);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }
    /// <summary>
    /// 获取期初盘点单中的未审核的单据
    /// </summary>
    public class MyAuditPhysicalProc : Proc
    {
        /// <summary>
        /// Registers the same five parameters and defaults as GetOrderBillDataSourseProc, but for
        /// P_HH_MyAuditPhysical. Unlike the other audit classes, its Run picks the execute method
        /// per call.
        /// </summary>
        public MyAuditPhysicalProc()
            : base("P_HH_MyAuditPhysical")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@vchtype", "vchtype", string.Empty);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The branch uses the cmode value the caller passed, or the registered default when
            // it is omitted, compared case-sensitively. Only "MYAUDIT" returns a result table.
            // Any other mode runs the procedure as an action and returns its return value.
            if ((param.GetValue<string>("cmode") ?? "MYAUDIT") == "MYAUDIT")
            {
                var result = dbHelper.ExecuteProcedure(Name);
                ReturnValues.Add(Str_ReturnValue, result);
            }
            else
            {
                var result = dbHelper.ExecuteReturnValueProcedure(Name);
                ReturnValues.Add(Str_ReturnValue, result);
            }
        }

    }

    /// <summary>
    /// 各种单据审核
    /// </summary>
    public class DoAuditProc : Proc
    {
        public DoAuditProc()
            : base("P_HH_MyAudit")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Stores the return value of P_HH_MyAudit under Str_ReturnValue.
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 订单审核
    /// </summary>
    public class DoAuditOrderProc : Proc
    {
        public DoAuditOrderProc()
            : base("P_HH_MyAuditOrder")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@vchtype", "vchtype", string.Empty);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 其它业务的检查审核
    /// </summary>
    public class DoAuditISOProc : Proc
    {
        /// <summary>
        /// Same registration as GetISOBillDataSourseProc. Run stores the return value instead of a
        /// result set.
        /// </summary>
        public DoAuditISOProc()
            : base("P_HH_MyAuditISOrder")
        {
            Add("@cMode", "cmode", "MYAUDIT");
            Add("@vchcode", "vchcode", "0");
            Add("@OperatorID", "operatorid", null);
            Add("@lpower", "lpower", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 盘点的部分合并功能
    /// </summary>
    public class PartCheckMergeProc : Proc
    {
        /// <summary>
        /// Takes ktypeid, etypeid and updatetag. PartCheckMergePYProc registers the same three for
        /// p_py_stockcheck_HeBing.
        /// </summary>
        public PartCheckMergeProc()
            : base("p_hh_stockcheck_HeBing")
        {
            Add("@ktypeid", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@updatetag", "updatetag", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The scalar result is not kept, and this run adds nothing to ReturnValues.
            dbHelper.ExecuteScalerProcedure(Name);
        }

    }

    /// <summary>
    /// 盘点的部分合并功能 外仓
    /// </summary>
    public class PartCheckMergePYProc : Proc
    {
        public PartCheckMergePYProc()
            : base("p_py_stockcheck_HeBing")
        {
            Add("@ktypeid", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@updatetag", "updatetag", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // As in PartCheckMergeProc, the scalar result is not kept and nothing is added to
            // ReturnValues.
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }

    

    /// <summary>
    /// 清理盘点数据
    /// </summary>
    public class RefurbishGoodsProc : Proc
    {
        public RefurbishGoodsProc(string procName)
            : base(procName)
        {
            Add("@szKtypeid", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@updatetag", "updatetag", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            var result = new DataTable();
            base.Run(dbHelper, param);
            // ExecuteProcedure's result is assigned to a DataTable variable, so it must convert to
            // DataTable. This is the value stored under Str_ReturnValue.
            result = dbHelper.ExecuteProcedure(Name); 

            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 检查进入商品盘点界面时查找具体的商品信息
    /// </summary>
    public class CheckGoodsBatchProc : Proc
    {
        public CheckGoodsBatchProc(string procName)
            : base(procName)
        {
            Add("@cMode", "cmode", string.Empty);
            Add("@szKTypeID", "ktypeid", string.Empty);
            Add("@szSLTypeID", "sltypeid", string.Empty);
            Add("@szKWTypeID", "kwtypeid", string.Empty);
            Add("@szPTypeID", "ptypeid", string.Empty);
            Add("@Price", "price", 0);
            Add("@JobNumber", "jobnumber", "");
            Add("@OutFactoryDate", "outfactorydate", "");
            Add("@UsefulEndDate", "usefulenddate", "");
            Add("@GoodsBatchID", "goodsbatchid", "");
            Add("@GoodsOrder", "goodsorder", 0);
            Add("@qty", "qty", 0);
            Add("@Date", "enddate", "");
            Add("@Operator", "operatorid", "");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 检查进入商品盘点界面时查找具体的商品信息_PY
    /// </summary>
    public class CheckGoodsBatch_PYProc : Proc
    {
        public CheckGoodsBatch_PYProc()
            : base("P_PY_QueryOneGoodsStocks")
        {
            Add("@cMode", "cmode", string.Empty);
            Add("@szKTypeID", "ktypeid", string.Empty);
            Add("@szPTypeID", "ptypeid", string.Empty);
            Add("@Price", "price", 0);
            Add("@JobNumber", "jobnumber", "");
            Add("@OutFactoryDate", "outfactorydate", "");
            Add("@GoodsOrder", "goodsorder", 0);
            Add("@qty", "qty", 0);
            Add("@Date", "enddate", "");
            Add("@Operator", "operatorid", "");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }

    /// <summary>
    /// 删除盘点数据
    /// </summary>
    public class DeleteCheckData : Proc
    {
        public DeleteCheckData()
            : base("p_BS_DeleteCheckData")
        {
            Add("@KtypeID", "ktypeid", null);
            Add("@UpdateTag", "updatetag", null);
            Add("@CheckMode", "checkmode", null);
            Add("@OperatorID", "operatorid", null);
            Add("@pdmode", "pdmode", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Runs as a non-query, and nothing is added to ReturnValues.
            dbHelper.ExecuteNonQueryProcedure(Name);
        }

    }

    /// <summary>
    /// 保留盘点复核的信息
    /// </summary>
    public class SaveCheckCount : Proc
    {
        public SaveCheckCount()
            : base("p_hh_SaveCheckedCount")
        {
            Add("@SzGuid", "guid", null);
            Add("@CheckedID", "checkedid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outParams = new HashObject();
            var result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outParams);
            // The return value goes into the output hash under "retValue", not "result" as in
            // AddOneCheckTagProc. Callers must read the key that matches the class.
            outParams["retValue"] = result;
            ReturnValues.Add(Str_ReturnValue, outParams);
        }

    }

    /// <summary>
    /// 保留盘点复核的信息PY
    /// </summary>
    public class SaveCheckCountPY : Proc
    {
        /// <summary>
        /// Same two parameters as SaveCheckCount, for p_py_SaveCheckedCount. Run also adds
        /// "retValue" to the output hash.
        /// </summary>
        public SaveCheckCountPY()
            : base("p_py_SaveCheckedCount")
        {
            Add("@SzGuid", "guid", null);
            Add("@CheckedID", "checkedid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject outParams = new HashObject();
            var result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out outParams);
            outParams["retValue"] = result;
            ReturnValues.Add(Str_ReturnValue, outParams);
        }

    }

    /// <summary>
    /// 导出盘点商品到EXECL表中
    /// </summary>
    public class StockToDly : Proc
    {
        public StockToDly()
            : base("p_hh_StockToDly")
        {
            Add("@szKTypeID", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@OperatorID", "operatorid", null);
            Add("@updatetag", "updatetag", null);
            Add("@dlycnt", "dlycnt", null);
            Add("@returnvalue", "returnvalue", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Stores whatever the output-parameter execute method returns for p_hh_StockToDly; no
            // result set is read.
            var result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }


}

using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 采购订单指令查询
    ///@cmode char(20),				--查询方式
    ///@firstVchType int ,			--单据类型（1）
    ///@secondVchType int ,			--单据类型（2）
    ///@thirdVchType int ,			--单据类型(3)
    ///@fourthVchType int ,			--单据类型（4）
    ///@fifthVchType int ,			--单据类型(5)
    ///@sixVchType int,				--单据类型(6)
    ///@sevenVchType int,			--单据类型（7）
    ///@mode char(10),				--模式 ：兼容"包含未审核"模式查询：'FIRST' "不包含未审核"：'THIRD'
    ///@incltax int,				--税额 
    ///@begindate datetime,			--开始日期	
    ///@enddate datetime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@rtypeid char(5),			--商品类别编号
    ///@dtypeid char(5),			--部门编号
    ///@operator int				--操作员
    /// </summary>
    public class GetBuyOrderProc : Proc
    {
        /// <summary>
        /// Seven voucher type slots are sent every time. Slots the caller leaves out get -1, so the
        /// procedure always receives all seven.
        /// </summary>
        public GetBuyOrderProc()
            : base("P_HH_GETBUYORDER")
        {
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            // This query sends the mode key as @MODE, but GetBuyOrderListProc sends the same key
            // as @CMODE. Each name has to match its own procedure's signature, so don't align
            // them.
            Add("@MODE", "mode" );
            // @INCLTAX and the date and operator keys have no third argument. Callers are expected
            // to supply them.
            Add("@INCLTAX", "incltax");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@RTYPEID", "rtypeid", "00000");
            Add("@DTYPEID", "dtypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        /// <summary>
        /// The single table from the procedure is stored under Str_ReturnValue. This Run shape is
        /// repeated unchanged in every class of this file.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 采购订单赋单信息查询
    /// 
    ///@cmode char(20),				--查询方式
    ///@firstVchType int ,			--单据类型（1）
    ///@secondVchType int ,			--单据类型（2）
    ///@thirdVchType int ,			--单据类型(3)
    ///@fourthVchType int ,			--单据类型（4）
    ///@fifthVchType int ,			--单据类型(5)
    ///@sixVchType int,				--单据类型(6)
    ///@sevenVchType int,			--单据类型（7）
    ///@mode char(20),				--模式 ：兼容"包含未审核"模式查询：'FIRST' "不包含未审核"：'THIRD'
    ///@incltax int,				--税额 
    ///@begindate datetime,			--开始日期	
    ///@enddate datetime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@rtypeid char(5),			--商品类别编号
    ///@dtypeid char(5),			--部门编号
    ///@operator int				--操作员
    /// </summary>
    public class GetBuyOrderListProc : Proc
    {
        /// <summary>
        /// This is the list counterpart of GetBuyOrderProc, using the same keys and fallbacks. Keep
        /// the two in step when a filter is added to either one.
        /// </summary>
        public GetBuyOrderListProc()
            : base("P_HH_GETBUYORDERLIST")
        {
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            // The "mode" key goes to @CMODE here, not @MODE as in GetBuyOrderProc.
            Add("@CMODE", "mode");
            Add("@INCLTAX", "incltax");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@RTYPEID", "rtypeid", "00000");
            Add("@DTYPEID", "dtypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 销售订单指令查询
    /// @cmode char(20),				--查询方式
    ///@firstVchType int ,			--单据类型（1）
    ///@secondVchType int ,			--单据类型（2）
    ///@thirdVchType int ,			--单据类型(3)
    ///@fourthVchType int ,			--单据类型（4）
    ///@fifthVchType int ,			--单据类型(5)
    ///@sixVchType int,				--单据类型(6)
    ///@sevenVchType int,			--单据类型（7）
    ///@eightVchType int,			--单据类型（8）
    ///@mode char(20),				--模式 ：兼容"包含未审核"模式查询：'FIRST' "不包含未审核"：'THIRD'
    ///@incltax int,				--税额 
    ///@begindate datetime,			--开始日期	
    ///@enddate datetime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@rtypeid char(5),			--商品类别编号
    ///@dtypeid char(5),			--部门编号
    ///@pptypeid char(5),			--商品属性编号
    ///@operator int				--操作员
    /// </summary>
    public class GetSaleOrderProc : Proc
    {
        public GetSaleOrderProc()
            : base("P_HH_GETSALEORDER")
        {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            // The eighth slot also gets -1 when the caller leaves it out.
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@INCLTAX", "incltax");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID","ptypeid","00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@RTYPEID", "rtypeid", "00000");
            Add("@DTYPEID", "dtypeid", "00000");
            // The product attribute code takes the same "00000" argument as the other entity
            // codes.
            Add("@PPTYPEID","pptypeid","00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 销售订单指令查询列进货明细
    ///@cmode char(20),				--查询方式
    ///@firstVchType int ,			--单据类型（1）
    ///@secondVchType int ,			--单据类型（2）
    ///@thirdVchType int ,			--单据类型(3)
    ///@fourthVchType int ,			--单据类型（4）
    ///@fifthVchType int ,			--单据类型(5)
    ///@sixVchType int,				--单据类型(6)
    ///@sevenVchType int,			--单据类型（7）
    ///@eightVchType int,			--单据类型（8）
    ///@mode char(20),				--模式 ：兼容"包含未审核"模式查询：'FIRST' "不包含未审核"：'THIRD'
    ///@incltax int,				--税额 
    ///@begindate datetime,			--开始日期	
    ///@enddate datetime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@rtypeid char(5),			--商品类别编号
    ///@dtypeid char(5),			--部门编号
    ///@pptypeid char(5),			--商品属性编号
    ///@operator int				--操作员
    /// </summary>
    public class GetSaleOrderListProc : Proc
    {
        /// <summary>
        /// This is the list counterpart of GetSaleOrderProc. Its parameter set is identical, so
        /// changes to one should be mirrored in the other.
        /// </summary>
        public GetSaleOrderListProc()
            : base("P_HH_GETSALEORDERLIST")
        {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@INCLTAX", "incltax");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@RTYPEID", "rtypeid", "00000");
            Add("@DTYPEID", "dtypeid", "00000");
            Add("@PPTYPEID", "pptypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 销售订单指令查询
    /// @cmode char(20),				--查询方式
    ///@firstVchType int ,			--单据类型（1）
    ///@secondVchType int ,			--单据类型（2）
    ///@thirdVchType int ,			--单据类型(3)
    ///@fourthVchType int ,			--单据类型（4）
    ///@fifthVchType int ,			--单据类型(5)
    ///@sixVchType int,				--单据类型(6)
    ///@sevenVchType int,			--单据类型（7）
    ///@eightVchType int,			--单据类型（8）
    ///@mode char(20),				--模式 ：兼容"包含未审核"模式查询：'FIRST' "不包含未审核"：'THIRD'
    ///@incltax int,				--税额 
    ///@begindate datetime,			--开始日期	
    ///@enddate datetime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@rtypeid char(5),			--商品类别编号
    ///@dtypeid char(5),			--部门编号
    ///@pptypeid char(5),			--商品属性编号
    ///@operator int				--操作员
    /// </summary>
    public class GetSaleOrderHHProc : Proc
    {
        /// <summary>
        /// This class calls the same procedure with the same parameters as GetSaleOrderProc.
        /// Changing one does not change the other, so the two can drift apart.
        /// </summary>
        public GetSaleOrderHHProc()
            : base("P_HH_GETSALEORDER")
        {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@INCLTAX", "incltax");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@RTYPEID", "rtypeid", "00000");
            Add("@DTYPEID", "dtypeid", "00000");
            Add("@PPTYPEID", "pptypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 销售订单指令查询列进货明细
    ///@cmode char(20),				--查询方式
    ///@firstVchType int ,			--单据类型（1）
    ///@secondVchType int ,			--单据类型（2）
    ///@thirdVchType int ,			--单据类型(3)
    ///@fourthVchType int ,			--单据类型（4）
    ///@fifthVchType int ,			--单据类型(5)
    ///@sixVchType int,				--单据类型(6)
    ///@sevenVchType int,			--单据类型（7）
    ///@eightVchType int,			--单据类型（8）
    ///@mode char(20),				--模式 ：兼容"包含未审核"模式查询：'FIRST' "不包含未审核"：'THIRD'
    ///@incltax int,				--税额 
    ///@begindate datetime,			--开始日期	
    ///@enddate datetime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@rtypeid char(5),			--商品类别编号
    ///@dtypeid char(5),			--部门编号
    ///@pptypeid char(5),			--商品属性编号
    ///@operator int				--操作员
    /// </summary>
    public class GetSaleOrderListHHProc : Proc
    {
        /// <summary>
        /// This class calls the same procedure with the same parameters as GetSaleOrderListProc.
        /// Edits must be repeated in both classes.
        /// </summary>
        public GetSaleOrderListHHProc()
            : base("P_HH_GETSALEORDERLIST")
        {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@INCLTAX", "incltax");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@RTYPEID", "rtypeid", "00000");
            Add("@DTYPEID", "dtypeid", "00000");
            Add("@PPTYPEID", "pptypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

}

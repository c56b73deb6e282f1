using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
    ///<summary>
    ///收付款统计表查询
    ///@cmode varchar(20),			--检索方式
    ///@firstVchType int = 0,		--单据类型()
    ///@secondVchType int = 0,		--单据类型()
    ///@thirdVchType int =0,		--单据类型()
    ///@fourthVchType int =0,		--单据类型()
    ///@fifthVchType int =0,		--单据类型()
    ///@sixVchType int =0,			--单据类型()
    ///@sevenVchType int =0,		--单据类型()
    ///@eightVchType int =0,		--单据类型()
    ///@isposting int = 0,			--是否包含未审，1包含未审；默认为0
    ///@begindate DateTime,			--开始日期
    ///@enddate DateTime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid Char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@operator int				--操作员
    ///</summary>
    public class GetVchStat : Proc {
        /// <summary>
        /// The summary lists 0 as the procedure default for the voucher type slots, but -1 is what
        /// gets sent for slots the caller leaves out.
        /// </summary>
        public GetVchStat()
            : base("P_BS_GETVCHSTAT") {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            // The only default here is 0, given as the third argument. Per the summary, 1 includes
            // unaudited vouchers.
            Add("@ISPOSTING", "isposting", 0);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        /// <summary>
        /// base.Run binds param before the procedure runs by name alone.
        /// </summary>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    ///<summary>
    ///收付款统计表查询列明细
    ///@cmode varchar(20),			--检索方式
    ///@firstVchType int = 0,		--单据类型()
    ///@secondVchType int = 0,		--单据类型()
    ///@thirdVchType int =0,		--单据类型()
    ///@fourthVchType int =0,		--单据类型()
    ///@fifthVchType int =0,		--单据类型()
    ///@sixVchType int =0,			--单据类型()
    ///@sevenVchType int =0,		--单据类型()
    ///@eightVchType int =0,		--单据类型()
    ///@isposting int = 0,			--是否包含未审，1包含未审；默认为0
    ///@begindate DateTime,			--开始日期
    ///@enddate DateTime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid Char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@operator int				--操作员
    ///</summary>
    public class GetVchStatList : Proc {
        /// <summary>
        /// This is the list counterpart of GetVchStat. Both must keep the same keys and fallbacks
        /// so that the summary and detail results match.
        /// </summary>
        public GetVchStatList()
            : base("P_BS_GETVCHSTATLIST") {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@ISPOSTING", "isposting", 0);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    ///<summary>
    ///客户往来查询
    ///@cmode varchar(20),			--检索方式
    ///@firstVchType int = 0,		--单据类型()
    ///@secondVchType int = 0,		--单据类型()
    ///@thirdVchType int =0,		--单据类型()
    ///@fourthVchType int =0,		--单据类型()
    ///@fifthVchType int =0,		--单据类型()
    ///@sixVchType int =0,			--单据类型()
    ///@sevenVchType int =0,		--单据类型()
    ///@eightVchType int =0,		--单据类型()
    ///@isposting int = 0,			--是否包含未审，1包含未审；默认为0
    ///@begindate DateTime,			--开始日期
    ///@enddate DateTime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid Char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@operator int				--操作员
    ///</summary>
    public class GetVchBtypeStat : Proc {
        /// <summary>
        /// This calls the same procedure with the same parameters as GetVchStat. The customer view
        /// differs only in the mode and voucher type values the caller sends.
        /// </summary>
        public GetVchBtypeStat()
            : base("P_BS_GETVCHSTAT") {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@ISPOSTING", "isposting", 0);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    ///<summary>
    ///客户往来查询列明细
    ///@cmode varchar(20),			--检索方式
    ///@firstVchType int = 0,		--单据类型()
    ///@secondVchType int = 0,		--单据类型()
    ///@thirdVchType int =0,		--单据类型()
    ///@fourthVchType int =0,		--单据类型()
    ///@fifthVchType int =0,		--单据类型()
    ///@sixVchType int =0,			--单据类型()
    ///@sevenVchType int =0,		--单据类型()
    ///@eightVchType int =0,		--单据类型()
    ///@isposting int = 0,			--是否包含未审，1包含未审；默认为0
    ///@begindate DateTime,			--开始日期
    ///@enddate DateTime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid Char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@operator int				--操作员
    ///</summary>
    public class GetVchBtypeStatList : Proc {
        /// <summary>
        /// This calls the same procedure with the same parameters as GetVchStatList. The caller's
        /// mode and voucher type values are what set it apart.
        /// </summary>
        public GetVchBtypeStatList()
            : base("P_BS_GETVCHSTATLIST") {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@ISPOSTING", "isposting", 0);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
    /// <summary>
    /// 今日进货数据比对
    ///@cmode			--模式
    ///@flag			
    ///@vchtype		varchar(500),	--单据类型串，用','分割
    ///@ser varchar(14000)				--@szTreeValues14000长度 000001,00002      
    /// </summary>
    public class GetBuyDetailColletPtype : Proc {
        /// <summary>
        /// None of these parameters has a third argument, so callers must supply all five keys.
        /// </summary>
        public GetBuyDetailColletPtype()
            : base("p_hh_QrySumDetail") {
            Add("@CMODE", "mode");
            // The summary gives no meaning for @flag. Its value goes to the procedure as supplied.
            Add("@flag", "flag");
            // This is a string of voucher types separated by ',' (up to 500 characters per the
            // summary), not one type.
            Add("@vchtype", "vchtype");
            // The key is "serstr" while the parameter is @ser. Per the summary, it is a
            // comma-joined string of codes up to 14000 characters long.
            Add("@ser", "serstr");
            // This reads key "operatorid", not "operator" as the other classes in this file do.
            Add("@OPERATORID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    ///<summary>
    ///收付款统计表查询
    ///@cmode varchar(20),			--检索方式
    ///@firstVchType int = 0,		--单据类型()
    ///@secondVchType int = 0,		--单据类型()
    ///@thirdVchType int =0,		--单据类型()
    ///@fourthVchType int =0,		--单据类型()
    ///@fifthVchType int =0,		--单据类型()
    ///@sixVchType int =0,			--单据类型()
    ///@sevenVchType int =0,		--单据类型()
    ///@eightVchType int =0,		--单据类型()
    ///@isposting int = 0,			--是否包含未审，1包含未审；默认为0
    ///@begindate DateTime,			--开始日期
    ///@enddate DateTime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid Char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@operator int				--操作员
    ///</summary>
    public class GetSaleVchStat : Proc {
        /// <summary>
        /// This calls the same procedure with the same parameters as GetVchStat. The sales view
        /// comes only from the values the caller passes.
        /// </summary>
        public GetSaleVchStat()
            : base("P_BS_GETVCHSTAT") {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@ISPOSTING", "isposting", 0);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    ///<summary>
    ///收付款统计表查询列明细
    ///@cmode varchar(20),			--检索方式
    ///@firstVchType int = 0,		--单据类型()
    ///@secondVchType int = 0,		--单据类型()
    ///@thirdVchType int =0,		--单据类型()
    ///@fourthVchType int =0,		--单据类型()
    ///@fifthVchType int =0,		--单据类型()
    ///@sixVchType int =0,			--单据类型()
    ///@sevenVchType int =0,		--单据类型()
    ///@eightVchType int =0,		--单据类型()
    ///@isposting int = 0,			--是否包含未审，1包含未审；默认为0
    ///@begindate DateTime,			--开始日期
    ///@enddate DateTime,			--结束日期
    ///@ptypeid char(5),			--商品编号
    ///@btypeid char(5),			--往来单位编号
    ///@etypeid Char(5),			--职员编号
    ///@ktypeid char(5),			--仓库编号
    ///@operator int				--操作员
    ///</summary>
    public class GetSaleVchStatList : Proc {
        /// <summary>
        /// This calls the same procedure with the same parameters as GetVchStatList. Keep the three
        /// copies aligned.
        /// </summary>
        public GetSaleVchStatList()
            : base("P_BS_GETVCHSTATLIST") {
            Add("@CMODE", "mode");
            Add("@VCHTYPE1", "firstVchType", -1);
            Add("@VCHTYPE2", "secondVchType", -1);
            Add("@VCHTYPE3", "thirdVchType", -1);
            Add("@VCHTYPE4", "fourthVchType", -1);
            Add("@VCHTYPE5", "fifthVchType", -1);
            Add("@VCHTYPE6", "sixVchType", -1);
            Add("@VCHTYPE7", "sevenVchType", -1);
            Add("@VCHTYPE8", "eightVchType", -1);
            Add("@ISPOSTING", "isposting", 0);
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@PTYPEID", "ptypeid", "00000");
            Add("@BTYPEID", "btypeid", "00000");
            Add("@ETYPEID", "etypeid", "00000");
            Add("@KTYPEID", "ktypeid", "00000");
            Add("@OPERATOR", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

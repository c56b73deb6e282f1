using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor {
    /// <summary>
    /// 按照品牌、商品、客户、仓库统计收入
    /// @StatType		varchar(30),		--统计方式
    /// @szBtypeID		varchar(5),			--客户代号
    /// @szEtypeID		varchar(5),			--员工代号
    /// @szKtypeID		varchar(5),			--仓库代号
    /// @szPtypeID		varchar(5),			--商品代号
    /// @szbeginDate	DateTime,			--开始日期
    /// @szEndDate		DateTime,			--结束日期	
    /// @OperatorID		int					--操作员
    /// </summary>
    public class SaleTypeConstrue : Proc {
        /// <summary>
        /// No parameter has a third argument here, not even the entity codes that take "00000"
        /// elsewhere. Callers must supply every key.
        /// </summary>
        public SaleTypeConstrue()
            : base("p_HH_QryDataBuySaleStat") {
            // The summary gives the statistic kinds as brand, product, customer or warehouse. The
            // value goes to the procedure as supplied.
            Add("@StatType", "stattype");
            Add("@szBtypeID", "btypeid");
            Add("@szEtypeID", "etypeid");
            Add("@szKtypeID", "ktypeid");
            Add("@szPtypeID", "ptypeid");
            Add("@szbeginDate", "begindate");
            Add("@szEndDate", "enddate");
            // This reads key "operatorid", as GetBuyDetailColletPtype does, rather than
            // "operator".
            Add("@OperatorID", "operatorid");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 按照品牌、商品、客户、仓库统计收入列表
    /// @StatType		varchar(30),		--统计方式
    /// @szBtypeID		varchar(5),			--客户代号
    /// @szEtypeID		varchar(5),			--员工代号
    /// @szKtypeID		varchar(5),			--仓库代号
    /// @szPtypeID		varchar(5),			--商品代号
    /// @szbeginDate	DateTime,			--开始日期
    /// @szEndDate		DateTime,			--结束日期	
    /// @OperatorID		int					--操作员
    /// </summary>
    public class SaleTypeConstrueList : Proc {
        /// <summary>
        /// This is the list counterpart of SaleTypeConstrue. It takes the same keys plus isgroup.
        /// </summary>
        public SaleTypeConstrueList()
            : base("p_HH_QryDataBuySaleStatList") {
            Add("@StatType", "stattype");
            Add("@szBtypeID", "btypeid");
            Add("@szEtypeID", "etypeid");
            Add("@szKtypeID", "ktypeid");
            Add("@szPtypeID", "ptypeid");
            Add("@szbeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operatorid");
            // @IsGroup is missing from the summary above and has no third argument. Callers of the
            // list query must supply isgroup.
            Add("@IsGroup", "isgroup");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param) {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

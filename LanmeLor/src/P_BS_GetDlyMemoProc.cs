using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 根据日期范围查询每日备忘录
    /// @Vchtype		varchar(8),			--单据类型
    /// @szAtypeId		varchar(5),			--账户编号
    /// @szPtypeId		varchar(5),			--商品编号
    /// @szBtypeId		varchar(5),			--往来单位编号
    /// @szEtypeId		varchar(5),			--员工编号
    /// @szKtypeId		varchar(5),			--仓库编号
    /// @szDtypeId		varchar(5),			--部门编号
    /// @szZTypeID		varchar(5),			--组合类型
    /// @szPeriod		int,				--周期
    /// @szBeginDate	varchar(50),		--开始时间
    /// @szEndDate		varchar(50),		--结束时间
    /// @szKtypeId2		varchar(5),			--第二仓库
    /// @OPERATORID	int,				--操作员
    /// @cmode			varchar(2000),		--update:按编号查询
    /// @szPPtypeId		varchar(5),			--商品属性编号
    /// @quickConfigFilter int				--后台灵活配置过滤
    /// </summary>
    public class P_BS_GetDlyMemoProc : Proc
    {
        public P_BS_GetDlyMemoProc()
            : base("P_BS_GetDlyMemo")
        {
            Add("@Vchtype", "vchtype");
            Add("@szAtypeId", "atypeid");
            Add("@szPtypeId", "ptypeid", "00000");
            Add("@szBtypeId", "btypeid", "00000");
            Add("@szEtypeId", "etypeid", "00000");
            Add("@szKtypeId", "ktypeid", "00000");
            Add("@szDtypeId", "dtypeid", "00000");
            Add("@szZTypeID", "ztypeid", "00000");
            Add("@szPeriod", "period");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@szKtypeId2", "ktypeid2", "00000");
            Add("@OPERATORID", "operator");
            Add("@cmode", "mode");
            Add("@szPPtypeId", "pptypeid", "00000");
            Add("@quickConfigFilter", "quickconfigfilter");
            // This uses string.Empty rather than "00000", unlike the other entity codes. Keep it
            // distinct if the procedure tells a blank value apart from the "00000" code.
            Add("@szSLtypeId", "sltypeid", string.Empty);
        }

        /// <summary>
        /// base.Run must run first. ExecuteProcedure gets only Name, so the parameters bound from
        /// param must already be set up when it is called.
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            // Balance1 is added after the query returns, so every row starts with it unset. It
            // gives callers a decimal column to fill without the procedure having to return it.
            dt.Columns.Add("Balance1", typeof(decimal));
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

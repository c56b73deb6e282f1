/*
 * Four sales statistics wrappers share one shape. Each constructor pairs seven parameters (two
 * dates, four type ids and the operator) with the same client keys. Run calls base.Run, executes
 * its procedure by Name and adds the DataTable to ReturnValues under Str_ReturnValue. The classes
 * differ only in the procedure they call. A single client object holding begindate, enddate,
 * btypeid, dtypeid, etypeid, ktypeid and operator therefore fits all four.
 */
namespace LanmeLor
{
	/// <summary>
	/// 销售统计数据
	/// </summary>
	public class OrdeStatisticsDataSourceProc : Proc 
	{
        /// <summary>
        /// 构造方法
        /// </summary>
        public OrdeStatisticsDataSourceProc()
            : base("P_GS_SALEORDERStatistics")
		{
            // Both dates come from "begindate" and "enddate" unchanged; this class does no date
            // conversion.
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@BTYPEID", "btypeid");
            Add("@DTYPEID", "dtypeid");
            Add("@ETYPEID", "etypeid");
            Add("@KTYPEID", "ktypeid");
            // The key here is "operator", not "operatorid" as in most other wrappers, so callers
            // must fill this exact key.
            Add("@OPERATOR", "operator");
		}

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // 添加存储过程参数
            base.Run(dbHelper, param);

            // 执行存储过程
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);

            // 返回参数
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 销售统计数据
    /// </summary>
    public class CommoditySalesDataSourceProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public CommoditySalesDataSourceProc()
            : base("P_GS_SALEStatistics")
        {
            // Same keys as OrdeStatisticsDataSourceProc; only the procedure differs,
            // P_GS_SALEStatistics instead of the order variant.
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@BTYPEID", "btypeid");
            Add("@DTYPEID", "dtypeid");
            Add("@ETYPEID", "etypeid");
            Add("@KTYPEID", "ktypeid");
            Add("@OPERATOR", "operator");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // 添加存储过程参数
            base.Run(dbHelper, param);

            // 执行存储过程
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);

            // 返回参数
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 商品销售统计列表
    /// </summary>
    public class CommoditySalesListProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public CommoditySalesListProc()
            : base("P_GS_SALEStatisDetail")
        {
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@BTYPEID", "btypeid");
            // Registers @ETYPEID before @DTYPEID, the reverse of the other three classes; the keys
            // read are the same.
            Add("@ETYPEID", "etypeid");
            Add("@DTYPEID", "dtypeid");
            Add("@KTYPEID", "ktypeid");
            Add("@OPERATOR", "operator");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // 添加存储过程参数
            base.Run(dbHelper, param);

            // 执行存储过程
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);

            // 返回参数
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>
    /// 销售订单统计明细
    /// </summary>
    public class SuitSalesOrdeBOMProc : Proc
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public SuitSalesOrdeBOMProc()
            : base("P_GS_SALEORDERStatisticsDetail")
        {
            // Detail query for the order statistics of OrdeStatisticsDataSourceProc, taking the
            // identical seven keys so one parameter object can serve both calls.
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@BTYPEID", "btypeid");
            Add("@DTYPEID", "dtypeid");
            Add("@ETYPEID", "etypeid");
            Add("@KTYPEID", "ktypeid");
            Add("@OPERATOR", "operator");
        }

        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">操作数据的底层对象</param>
        /// <param name="param">客户端传入的参数</param>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            // 添加存储过程参数
            base.Run(dbHelper, param);

            // 执行存储过程
            System.Data.DataTable dt = dbHelper.ExecuteProcedure(Name);

            // 返回参数
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

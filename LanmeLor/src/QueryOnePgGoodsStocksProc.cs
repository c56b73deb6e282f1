/*
 * Runs P_HH_QueryOnePgGoodsStocks with nine paired parameters and returns the rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 查询盘点明细盈亏中商品与批次 批次查询数据
    /// </summary>
    public class QueryOnePgGoodsStocksProc : Proc
    {
        public QueryOnePgGoodsStocksProc() : base("P_HH_QueryOnePgGoodsStocks") 
        {
            // Several names differ from their parameters: @szPTypeID is ptypeid, @szKTypeID is
            // ktypeid, @Date is enddate and @Operator is operatorid.
            Add("@szPTypeID", "ptypeid");
            Add("@szKTypeID", "ktypeid");
            Add("@Date", "enddate");
            Add("@Operator", "operatorid");
            // @Price through @szusefulenddate use the same names as in the checked-stock wrappers.
            Add("@Price", "price");
            Add("@JobNumber", "jobnumber");
            Add("@OutFactoryDate", "outfactorydate");
            Add("@szusefulenddate", "usefulenddate");
            Add("@GoodsorderID", "goodsorderid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

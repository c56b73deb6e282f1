/*
 * Supplies the data sets behind order statistics queries. Each of the four methods opens its own
 * helper, runs one Proc with the caller's query hash and returns the DataTable that Proc stores
 * under returnValue. The methods differ only in which procedure class they run.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web;

namespace LanmeLor.Report
{
    /// <summary>
    /// 订单统计查询
    /// </summary>
    public class OrdeStatisticsDAL
    {
        /// <summary>
        /// 根据传入的条件判断查询的数据源
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable OrdeStatisticsDataSource(IHashObject queryParam)
        {

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Choosing the data source from the query values happens inside the procedure;
                // this method only forwards the hash.
                var proc = new OrdeStatisticsDataSourceProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 销售订单按【商品】查询
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable CommoditySalesListDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new CommoditySalesListProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 订单SKU数据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable SuitSalesOrdeBOMDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new SuitSalesOrdeBOMProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Same pattern as the other methods, but runs CommoditySalesDataSourceProc; which columns
        /// come back is decided by that procedure.
        /// </summary>
        public DataTable CommoditySalesDataSource(IHashObject queryParam)
        {

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var proc = new CommoditySalesDataSourceProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

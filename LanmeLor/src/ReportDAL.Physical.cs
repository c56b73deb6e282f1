/*
 * Adds physical-count and opening-quantity report methods to the partial ReportDAL class. Each
 * method opens and disposes its own DbHelper, runs one Proc with the caller's query object, and
 * returns the "returnValue" entry as a DataTable, hash object or int. Because the class is
 * partial, attributes on its other declaration, such as NeedLogin, apply to this class as well.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public partial class ReportDAL
    {

        /// <summary>
        /// 获取盘点报表展示数据
        /// </summary>
        /// <param name="queryParam">查询条件</param>
        /// <returns>盘点报表数据</returns>
        public DataTable PhysicalDetail(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                PhysicalDetailProc proc = new PhysicalDetailProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取入库查询（销售入库、盘盈入库）中期初信息的汇总值
        /// </summary>
        /// <param name="queryParam">查询参数</param>
        /// <returns>期初信息的汇总值</returns>
        /// <remarks>传入的查询参数用于传入期初时间（一般将开账起始时间、结束时间传入）</remarks>
        public IHashObject GetCurrentPhysicalQty(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetCurrentPhysicalQtyProc proc = new GetCurrentPhysicalQtyProc();
                proc.Run(dbHelper, queryParam);
                // Returns the Proc's hash object as is, unlike the side-quantity method below,
                // which edits it first.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 获取入库查询（销售入库、盘盈入库）中期初辅助信息的汇总值
        /// </summary>
        /// <param name="queryParam">查询参数</param>
        /// <returns>上书信息的辅助数量汇总值</returns>
        public IHashObject GetCurrentPhysicalSideQty(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                 GetCurrentPhysicalSideQty proc = new GetCurrentPhysicalSideQty();
                proc.Run(dbHelper, queryParam);
                // The Proc's result is a hash object of sums, and its "@dqty" entry is reused on
                // the next step.
                IHashObject hashObject = proc.ReturnValues.GetValue<IHashObject>("returnValue");

                // 添加期初数量数据到字典中去
                hashObject["@dsideqty"] = hashObject.GetValue<decimal>("@dqty");
                // Any @dsideqty the procedure returned has already been overwritten with the @dqty
                // value. For example, @dqty 12.5 yields @dsideqty 12.5, so both keys hold the same
                // number.
                return hashObject;
            }
        }

        /// <summary>
        /// 获取期初查询报表数据
        /// </summary>
        /// <param name="queryParam">查询条件</param>
        /// <returns>期初查询报表数据</returns>
        public DataTable PhysicalStockInOut(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                PhysicalStockInOutProc proc = new PhysicalStockInOutProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 盘点批次修改
        /// </summary>
        /// <returns>错误码</returns>
        public int BatchModify(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                p_hh_BatchModify proc = new p_hh_BatchModify();
                proc.Run(dbHelper, queryParam);
                // The int stored under returnValue is passed back unchanged as this method's
                // result.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}

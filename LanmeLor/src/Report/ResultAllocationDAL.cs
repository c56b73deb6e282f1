/*
 * Loads sorting-allocation report data at two levels, summary and detail. Each level has its own
 * proc and DbHelper. Both take the same kind of search-condition map and return the DataTable
 * stored under "returnValue".
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class ResultAllocationDAL
    {
        /// <summary>
        /// 分拣汇总
        /// </summary>
        /// <param name="queryParam">搜索条件</param>
        /// <returns></returns>
        public DataTable LoadResultAllocation(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadResultAllocationProc proc = new LoadResultAllocationProc();
                proc.Run(db, queryParam);
                // The table is read before the using block disposes the helper.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 分拣明细
        /// </summary>
        /// <param name="queryParam">搜索条件</param>
        /// <returns></returns>
        public DataTable LoadResultAllocationDetail(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadResultAllocationDetailProc proc = new LoadResultAllocationDetailProc();
                proc.Run(db, queryParam);
                // The detail proc is independent of the summary one, so callers need not call
                // LoadResultAllocation first.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

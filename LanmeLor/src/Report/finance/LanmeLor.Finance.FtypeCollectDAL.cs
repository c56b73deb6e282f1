/*
 * Returns two DataTables for the account summary report: the main rows from SubjectCollectProc and
 * the totals row from CountCollectProc. Both run with the same query parameters, each on its own
 * helper that is disposed when the call ends.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report.finance
{
    /// <summary>
    /// 科目(账套)汇总表
    /// </summary>
    public class FtypeCollectDAL
    {
        #region 初始化

        /// <summary>
        /// 获取科目(账套)汇总表的数据源
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSubjectCollect(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SubjectCollectProc proc = new SubjectCollectProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取科目(账套)汇总表统计行的数据源
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetCollectCount(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The totals come from a separate proc and call, so they are computed
                // independently of the rows that GetSubjectCollect returns.
                CountCollectProc proc = new CountCollectProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion
    }
}

/*
 * Static helpers shared by bill operations. One runs the log-writing proc and reads nothing back.
 * The other asks two database functions for the start and end dates of the year period named by
 * its argument and returns them with a found flag.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 单据通用操作
    /// </summary>
    public class BusinessCommDAL
    {
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="execParams">执行参数</param>
        public static void WriteLog(IHashObject execParams)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                WriteLogProc proc = new WriteLogProc();
                // Any values the proc records in ReturnValues are ignored here.
                proc.Run(dbHelper, execParams);
            }
        }

        /// <summary>
        ///  获取当前年份期间的开始日期 结束日期
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns> 
        public static IHashObject YearDateInfo(string period)
        {
            IHashObject ret = new HashObject();
            // The T-SQL "alias = expression" form names the two columns szBeginDate and szEndDate
            // that are read below.
            string sql = "select szBeginDate = dbo.f_getCurYearPerStart(@period) ,szEndDate = dbo.f_getCurYearPerEnd(@period)";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@period", period);
                var dataRow = dbHelper.ExecuteFirstRowSQL(sql);
                // return is false only when no row comes back, and then both dates are empty
                // strings, so callers should test return before using the dates.
                ret["return"] = dataRow != null;
                ret["startdate"] = dataRow == null ? string.Empty : dataRow["szBeginDate"];
                ret["enddate"] = dataRow == null ? string.Empty : dataRow["szEndDate"];
                return ret;
            }
        }


    }
}

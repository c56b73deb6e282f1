/*
 * Reads year-related data for the print view. One method runs a stored-procedure wrapper and
 * returns its table. The other two pass a comma-separated list of years to dbo.f_splitSTR and
 * query against the split values. Each method opens its own database helper inside a using block,
 * and no state is shared between calls.
 */
using System.Linq;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AtypeManyInfoDAL
    {
        /// <summary>
        /// 套打的年度数据list
        /// </summary> 
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetAtypeManyInfoDAL(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                AtypeManyInfoProc proc = new AtypeManyInfoProc();
                proc.Run(db, queryParam);
                // The wrapper stores its result under "returnValue", and the table is read back
                // before the helper is disposed.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 当前选择年度中是否包含当前会计年度  0为包含 1为不包含
        /// </summary>
        /// <param name="szperiodyear">选择的年度</param>
        public int GetYearCount(string szperiodyear)
        {
            string strsql = "SELECT COUNT(1) AS CNT FROM dbo.f_splitSTR (@szperiodyear,',') WHERE col = dbo.f_getCurYearPeriod()";

            using (var db = GraspDbHelper.DbHelper)
            {
                // A null year list is bound as an empty string rather than sent as null.
                db.AddParameter("@szperiodyear", szperiodyear ?? string.Empty);
                int ret = db.ExecuteIntSQL(strsql);
                // The count is inverted. A count of 1 or more, meaning the current year is among
                // those selected, becomes 0, and a count of 0 becomes 1.
                return ret > 0 ? 0 : 1;
            }
        }

        /// <summary>
        /// 选择年度的年度名称显示
        /// </summary>
        /// <param name="szperiodyear">选择的年度</param>
        public DataTable GetYearName(string szperiodyear)
        {
             // The left join keeps every split year even when YearInfo has no row for it, and
             // isnull puts a literal in place of the missing name before the suffix is appended.
             // Rows are sorted descending by the split value.
             string strsql =  "SELECT isnull(YearName,'''') + '数据' yearname " +
                             "  from dbo.f_splitSTR (@szperiodyear,',') left join YearInfo on col = YearPeriod order by col desc";

            using (var db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@szperiodyear", szperiodyear ?? string.Empty);
                return db.ExecuteSQL(strsql);
            }
        }
    }
}

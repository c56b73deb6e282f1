/*
 * Runs two memo-report procedures: P_HH_GetDlyMemoProc through an instance method and
 * P_HH_GetDlyMemo_BossProc through a static one. Each runs on its own disposed DbHelper and
 * returns the DataTable stored as "returnValue".
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class ReportBossInfoDAL
    {
        public DataTable ReportBossInfoSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                P_HH_GetDlyMemoProc dao = new P_HH_GetDlyMemoProc();
                dao.Run(dbHelper, queryParam);
                return dao.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Being static, this can be called without creating a ReportBossInfoDAL.
        /// </summary>
        public static DataTable GetBookList(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                P_HH_GetDlyMemo_BossProc dao = new P_HH_GetDlyMemo_BossProc();
                dao.Run(dbHelper, queryParam);
                return dao.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

/*
 * Fetches the document pull-in data by running DocumentPullInProc with the caller's query map. It
 * returns the DataTable stored under "returnValue", using a helper that is disposed before the
 * method exits.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report.finance
{
    public class DocumentPullInDAL
    {
        /// <summary>
        /// 获取单据引入数据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetDocumentPullIn(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DocumentPullInProc proc = new DocumentPullInProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

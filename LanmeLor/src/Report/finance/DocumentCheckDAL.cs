/*
 * Runs DocumentDataProc with the caller's hash on a DbHelper disposed on return, and returns the
 * DataTable stored under "returnValue".
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;


namespace LanmeLor.Report.finance
{
    public class DocumentCheckDAL
    {
        public DataTable GetDocumentCheck(IHashObject queryParam)
        {
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {

                DocumentDataProc DocumentDataModel = new DocumentDataProc();
                DocumentDataModel.Run(dbOperate, queryParam);
                return DocumentDataModel.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }
    }
}

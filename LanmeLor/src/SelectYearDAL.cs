/*
 * Runs SelectYearProc with the caller's hash on a DbHelper disposed on return, and returns the
 * DataTable stored under "returnValue".
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class SelectYearDAL
    {
        public DataTable GetSelectYearDAL(IHashObject queryParam)
        {
            using (DbHelper dbOperate = GraspDbHelper.DbHelper)
            {
                SelectYearProc SelectYearModel = new SelectYearProc();
                SelectYearModel.Run(dbOperate, queryParam);
                return  SelectYearModel.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }
    }
}

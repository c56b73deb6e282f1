/*
 * Runs AccountBusinessProc with the caller's query hash on a DbHelper from GraspDbHelper. It
 * returns the DataTable the procedure object stores under Proc.Str_ReturnValue, and the helper is
 * disposed on return.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AccountBusinessDAL
    {
        public DataTable GetAccountBusinessDAL(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                AccountBusinessProc proc = new AccountBusinessProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);
            }
        }
    }
}

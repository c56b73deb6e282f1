/*
 * Holds two data-access methods. Each opens its own helper from GraspDbHelper.DbHelper and runs
 * one Proc subclass with the caller's hash. It then reads the result back under
 * Proc.Str_ReturnValue before the using block disposes the helper.
 */
using System.Data;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor.Init
{
    public class InitAtypeDAL
    {
        public DataTable GetInitAtype(IHashObject obj)
        {
            using (var dbhelper = GraspDbHelper.DbHelper)
            {
                AccountCashBankProc proc = new AccountCashBankProc();
                proc.Run(dbhelper, obj);

                return proc.ReturnValues.GetValue<DataTable>(Proc.Str_ReturnValue);
            }

        }

        public int ModifyInitAtype(IHashObject queryParam)
        {
            using (var dbhelper = GraspDbHelper.DbHelper)
            {
                ModifyInitAtypeProc proc = new ModifyInitAtypeProc();
                proc.Run(dbhelper, queryParam);

                // GetValue<int> expects ModifyInitAtypeProc to have stored an int under that key.
                return proc.ReturnValues.GetValue<int>(Proc.Str_ReturnValue);
            }
        }
    }
}

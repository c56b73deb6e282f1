/*
 * Data access for initial account setup. Each method opens its own DbHelper, runs one procedure
 * class with the caller's hash, and returns the "returnValue" entry, either as a DataTable or as
 * an int. The methods share no state, so they can be called in any order.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor.Finance
{
    public class FrmInitAccountDAL
    {
        public DataTable GetInitAccount(IHashObject obj)
        {
            // The helper is scoped by using, so it is disposed when the method returns. The result
            // is read inside the block, before disposal.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetInitAccountProc proc = new GetInitAccountProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public int ModifyInitFtype(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ModifyInitFtypeProc proc = new ModifyInitFtypeProc();
                proc.Run(dbHelper, queryParam);
                // "returnValue" is read as int here and in WorkInAccount, but as a DataTable in
                // the two query methods.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int WorkInAccount(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                WorkInAccountProc proc = new WorkInAccountProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public DataTable GetCalBalance(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetCalBalanceProc proc = new GetCalBalanceProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

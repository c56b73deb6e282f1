/*
 * Runs SaveConditionProc with the caller's parameters on its own DbHelper. It returns the hash
 * object that Proc stores, which holds the procedure's output parameters plus a "result" entry.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report.finance
{
    public class FinanceInputBasePageDAL
    {
        public IHashObject SaveCondition(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SaveConditionProc proc = new SaveConditionProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
    }
}

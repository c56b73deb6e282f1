/*
 * Runs BalanceSheetProc with the caller's query parameters on a DbHelper that the using block
 * disposes afterwards.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BalanceSheetDAL
    {
        public DataTable GetBalanceSheetDAL(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new BalanceSheetProc();
                dal.Run(dbHelper, queryParam);

                // The result table is read back under the key returnValue.
                return dal.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

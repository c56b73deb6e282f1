/*
 * Two read-only lookups for balances, a summary and a detail. Each opens a database helper, runs a
 * procedure wrapper with the caller's hash and returns the DataTable the wrapper stores under
 * "returnValue".
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace LanmeLor
{
    public class AccordPtypeBalanceDAL
    {
        /// <summary>
        /// 返回应付科目的余额
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetAccordPtypeBalance(IHashObject queryParam)
        {
            // The table is read from the wrapper's ReturnValues before the using block disposes
            // the helper.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetAccordPtypeBalanceProc proc = new GetAccordPtypeBalanceProc();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// This has the same shape as the summary method, but runs the detail wrapper, which
        /// receives the caller's hash directly.
        /// </summary>
        public DataTable GetDetailAccordPtypeBalance(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                GetDetailAccordPtypeBalanceProc proc = new GetDetailAccordPtypeBalanceProc();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

/*
 * Returns fee-distribution rows. It opens a DbHelper, runs FeeDistributeProc with the caller's
 * query conditions, and returns the DataTable the proc stored under "returnValue".
 */
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor
{
    /// <summary>
    /// 费用分配表
    /// </summary>
    public class FeeDistributeDAL
    {
        /// <summary>
        /// 查询制定条件的费用分配表
        /// </summary>
        /// <param name="queryParam">查询条件</param>
        /// <returns>书写符合条件的结果</returns>
        public DataTable GetFeeDistribute(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                FeeDistributeProc proc = new FeeDistributeProc();
                proc.Run(dbHelper, queryParam);
                // The table is read before the using block disposes the helper.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

/*
 * Reads the data for customer quote decisions and applies a decision, each through its own
 * stored-procedure wrapper.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class AskQuotePriceUnitDAL
    {

        /// <summary>
        /// 获取客户询价裁决数据
        /// </summary>
        /// <param name="querqueryParams">参数</param>
        /// <returns></returns>
        public DataTable AskQuotePriceUnitDataSource(IHashObject querqueryParams)
        {
            // The wrapper is created outside the using block, so its ReturnValues can still be
            // read after the helper is disposed.
            var proc = new AskQuotePriceManagementProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, querqueryParams);
            }
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 客户询价裁决
        /// </summary>
        /// <param name="querqueryParams">参数</param>
        /// <returns></returns>
        public int DoAskQuotePriceManagementProc(IHashObject querqueryParams)
        {
            var proc = new DoAskQuotePriceManagementProc();
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                proc.Run(db, querqueryParams);
            }
            // As above, the int is read from the wrapper's own store after the helper has been
            // disposed.
            return proc.ReturnValues.GetValue<int>("returnValue");
        }
    }
}

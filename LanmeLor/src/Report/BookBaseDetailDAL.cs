/*
 * Supplies a business memo list and the totals row for its page. Both totals methods run
 * GetCurrentTotal and then a side-quantity wrapper on the same helper with the same query hash.
 * They copy that wrapper's @dqty into the totals hash as @dsideqty. The two differ only in which
 * side-quantity wrapper they call.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class BookBaseDetailDAL
    {
        /// <summary>
        /// 获取业务信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetBookList(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                P_HH_GetDlyMemoProc proc = new P_HH_GetDlyMemoProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取页面合计行信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>

        public IHashObject GetCurrenTotal(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                GetCurrentTotal totalProc = new GetCurrentTotal();
                totalProc.Run(db, queryParam);
                IHashObject total = totalProc.ReturnValues.GetValue<IHashObject>("returnValue");

                // Runs on the same open helper once the totals wrapper has finished with it.
                GetCurrentSideQty sideProc = new GetCurrentSideQty();
                sideProc.Run(db, queryParam);
                IHashObject sideQty = sideProc.ReturnValues.GetValue<IHashObject>("returnValue");
                
                // The returned hash is the totals wrapper's own result, changed in place. For
                // example, a side @dqty of 12.5 comes back as @dsideqty = 12.5 alongside the
                // totals.
                total["@dsideqty"] = sideQty.GetValue<decimal>("@dqty");
                return total;
            }
        }

        /// <summary>
        /// Same as GetCurrenTotal, except that the side quantity comes from
        /// GetCurrentPhysicalSideQty.
        /// </summary>
        public IHashObject GetSideCurrenTotal(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                GetCurrentTotal totalProc = new GetCurrentTotal();
                totalProc.Run(db, queryParam);
                IHashObject total = totalProc.ReturnValues.GetValue<IHashObject>("returnValue");
  
                GetCurrentPhysicalSideQty sideProc = new GetCurrentPhysicalSideQty();
                sideProc.Run(db, queryParam);
                IHashObject sideQty = sideProc.ReturnValues.GetValue<IHashObject>("returnValue");
                
                total["@dsideqty"] = sideQty.GetValue<decimal>("@dqty");
                return total;
            }
        }
    }
}

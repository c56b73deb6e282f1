/*
 * Queries promotions and extends their end dates. The two query methods run on a helper the caller
 * owns and do not dispose it, while the two delay methods open and dispose their own. Results come
 * back as the DataTable or IHashObject each Proc stores under returnValue.
 */
using Galbenia.Web;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    /// <summary>
    /// 促销管理
    /// </summary>
    public class QryPromotionManagementDAL
    {
        /// <summary>
        /// 得到数据源
        /// </summary>
        /// <param name="parms">查询参数</param>
        /// <returns></returns>
        public DataTable QryPromotionManagementDataSource(DbHelper dbhelper, IHashObject parms)
        {
            var proc = new QryPromotionManagementDataSourceProc();
            proc.Run(dbhelper, parms);

            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 促销管理查询
        /// </summary>
        /// <param name="parms">查询参数</param>
        /// <returns></returns>
        public IHashObject DoQryPromotionManagement(DbHelper dbhelper, IHashObject parms)
        {
            // Only promotype 1 picks the sale promotion procedure; any other value, or a missing
            // one read as 0, uses the general procedure.
            if (parms.GetValue<int>("promotype", 0) == 1)//销售
            {
                var proc = new DoQrySalePromotionManagementProc();
                proc.Run(dbhelper, parms);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
            else
            {
                    var proc = new DoQryPromotionManagementProc();
                    proc.Run(dbhelper, parms);
                    return proc.ReturnValues.GetValue<IHashObject>("returnValue");
               
            }

        }
        /// <summary>
        /// 促销延期
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="date"></param>
        public void PromoDelay(int vchcode, string date)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The same date is written to PROMONDX and then to PromoPlan for one vchcode;
                // @date is added again before the second statement.
                string sql = string.Format("update PROMONDX set PromoEndDate = @date where vchcode = {0}", vchcode);
                dbHelper.AddParameter("@date", date);
                dbHelper.ExecuteNonQuerySQL(sql);
                sql = string.Format("update PromoPlan set PromoEndDate = @date where vchcode = {0}", vchcode);
                dbHelper.AddParameter("@date", date);
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }
        /// <summary>
        /// Passes the helper straight into the procedure, and disposes it once the procedure has run.
        /// </summary>
        public IHashObject DelayPromoPlan(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Unlike PromoDelay, the new dates come in parms and the update is left to the
                // DelayPromoPlan procedure, whose result hash is returned.
                var proc = new DelayPromoPlan();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
    }
}

/*
 * Runs two promotion-management procs. Unlike the DAL classes that open their own helper, both
 * methods take a DbHelper from the caller. The caller therefore owns its lifetime and can run both
 * procs on the same helper. One method returns a DataTable and the other an IHashObject.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class QrySalePromotionManagementDAL
    {
        /// <summary>
        /// 加载促销管理数据源
        /// </summary>
        /// <param name="dbhelper"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable QrySalePromotionManagementDataSource(DbHelper dbhelper, IHashObject parms)
        {
            // There is no using block here, so the helper is neither created nor disposed by this
            // method.
            QrySalePromotionManagementDataSourceProc proc = new QrySalePromotionManagementDataSourceProc();
            proc.Run(dbhelper, parms);
            return proc.ReturnValues.GetValue<DataTable>("returnValue");
        }

        /// <summary>
        /// 促销管理数据查询
        /// </summary>
        /// <param name="dbhelper"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject DoQrySalePromotionManagement(DbHelper dbhelper, IHashObject parms)
        {
            DoQrySalePromotionManagementProc proc = new DoQrySalePromotionManagementProc();
            proc.Run(dbhelper, parms);
            // The proc's result is read as an IHashObject, so callers pick individual keys from it
            // rather than rows.
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }
    }
}

/*
 * Runs PromoNDXDetailDataSourceProc with the caller's parameters on a fresh helper and returns the
 * DataTable it leaves under "returnValue".
 */
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class PromoNDXDetailDAL
    {
        /// <summary>
        /// 获取促销优惠单单据查询列表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public System.Data.DataTable PromoNDXDetailDataSource(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                PromoNDXDetailDataSourceProc proc = new PromoNDXDetailDataSourceProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }
    }
}

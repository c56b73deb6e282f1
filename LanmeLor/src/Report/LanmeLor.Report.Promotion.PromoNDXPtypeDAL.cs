/*
 * Runs PromoNDXptypeProc with the caller's parameters on a fresh helper and returns its
 * "returnValue" DataTable.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class PromoNDXPtypeDAL
    {
        /// <summary>
        /// 获取促销优惠单类型体系列表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public System.Data.DataTable PromoNDXptypeDataSoure(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                PromoNDXptypeProc proc = new PromoNDXptypeProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }
    }
}

/*
 * Sales-out lookups: GetDisGoos runs one procedure and returns its result hash, while GetArAp
 * reads a single btype row directly with a bound parameter.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 销售模块的SQL统一摆放点
    /// </summary>
    public class SaleBillDAL
    {
        #region 销售出库专用
        /// <summary>
        /// 获取优惠以及草单优惠、府优惠、充值可用余额
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetDisGoos(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                GetDisGoosProc proc = new GetDisGoosProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 获取当前客户的信息 ARAP
        /// </summary>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public IHashObject GetArAp(string btypeid)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Reads ARtotal, APtotal, Fax, YrTotal and YpTotal for one btype id;
                // SelectFirstRow returns the first matching row as a hash.
                string sql = "Select ARtotal,APtotal,Fax,YrTotal,YpTotal from btype where bTypeid=@btypeid";
                myDbHelper.AddParameter("@btypeid", btypeid);
                return myDbHelper.SelectFirstRow(sql);
            }
        }
        #endregion
    }
}

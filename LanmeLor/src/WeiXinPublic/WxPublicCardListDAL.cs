/*
 * Returns the DataTable that GetWXCardInfoProc stores under returnValue after it runs with the
 * caller's parameters on a DbHelper that is disposed when the method returns.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.WeiXinPublic
{
    /// <summary>
    /// 微信卡券相关
    /// </summary>
    public class WxPublicCardListDAL
    {
        /// <summary>
        /// 获取已发送微信卡券列表
        /// </summary>
        /// <param name="obj">参数</param>
        public DataTable GetWXCardInfo(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                GetWXCardInfoProc proc = new GetWXCardInfoProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

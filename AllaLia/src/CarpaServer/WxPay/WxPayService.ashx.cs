/*
 * An Ajax page service whose initialization only calls the PageService base.
 */
using System.Web;
using Galbenia.Web.Ajax;
namespace CarpaServer.WxPay
{
    /// <summary>
    /// WxPayService 的摘要说明
    /// </summary>
    public class WxPayService : PageService
    {
        //重写初始化函数
        public override void Initialize()
        {
            base.Initialize();
        }
    }
}

/*
 * Fetches grid data and deletes entries through a remote page service. Both operations use
 * callbacks only, with no returning overloads.
 */
namespace AllaLia.Wx.Proxy
{
    using System.Collections;

    using Carpa.Collections;
    using Carpa.Net;

    public class WxSetingServiceProxy : PageServiceProxy
    {
        public WxSetingServiceProxy()
            : base("AllaLia/AllaLia.Wx.WxSetingService.ajax")
        {
        }

        /// <summary>
        /// 获取网格数据源
        /// </summary>
        public void GetGridDataSource(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // An empty HashObject is sent because no arguments are needed. The reply is an untyped
            // IList.
            base.Invoke<IList>("GetGridDataSource", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public void BasicInfoDelete(IHashObject Param, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The key "Param" keeps its capital letter. The reply is an int handed to onSuccess.
            IHashObject args = new HashObject(new string[] { "Param" }, new object[] { Param });
            base.Invoke<int>("BasicInfoDelete", args, onSuccess, null);
        }
    }
}

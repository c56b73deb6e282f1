/*
 * Triggers the freight download on the e-shop config service and reports a bool result through a
 * callback. It sends no arguments and keeps no state.
 */
using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Other.EShop.Proxy
{
    /// <summary>
    /// 远程下载邮费配置服务代理
    /// </summary>
    public class EshopConfigInitServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EshopConfigInitServiceProxy()
            : base("CarpaServer/CarpaServer.Other.EShop.EshopConfigInitService.ajax")
        {
        }

        #region 成员函数
        /// <summary>
        /// 邮费信息远程下载
        /// </summary>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void FreightDownload(WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // An empty HashObject stands in for the absent arguments.
            this.Invoke<bool>("FreightDownload", new HashObject(), onSuccess);
        }  
        #endregion
    }
}

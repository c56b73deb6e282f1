/*
 * Sends an administrator login request to the cloud login service and reports the outcome as a
 * bool; only a callback form exists here.
 */
using System.Xml.Serialization;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Cloud.Proxy
{
    /// <summary>
    /// 云端登录服务代理
    /// </summary>
    public class CloudLoginServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CloudLoginServiceProxy()
            : base("CarpaServer/CarpaServer.Cloud.CloudLoginService.ajax")
        {
        }

        #region 成员函数

        /// <summary>
        /// 管理员登录
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        public void MasterLogin(IHashObject data, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The login fields travel together as one map under the key "data".
            this.Invoke<bool>("MasterLogin", new HashObject("data", data), onSuccess);
        }


        #endregion
    }
}

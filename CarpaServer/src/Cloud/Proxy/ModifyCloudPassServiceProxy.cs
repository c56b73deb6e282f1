/*
 * Sends an iisname and a password to the service at the base address through the inherited Invoke,
 * either with an onSuccess handler or with no handler at all.
 */
namespace CarpaServer.Cloud.Proxy
{
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// ModifyCloudPassServiceProxy 类型实现页面代理
    /// </summary>
    public class ModifyCloudPassServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="ModifyCloudPassServiceProxy"/> 类的新实例
        /// </summary>
        public ModifyCloudPassServiceProxy() : base("CarpaServer/CarpaServer.Cloud.ModifyCloudPassService.ajax")
        {
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public void ModifyPass(string iisname, string password, WebServiceSucceedEventHandler onSuccess)
        {
            // The password goes into the HashObject exactly as given, with no check or change
            // here, beside iisname under its own key.
            Invoke("ModifyPass",
                          new HashObject(new string[] { "iisname", "password" }, new object[] { iisname, password  }),
                          onSuccess);
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public void ModifyPass(string iisname, string password)
        {
            // This form takes no handler and returns nothing, so its caller receives no result
            // from the call.
            Invoke("ModifyPass",
                          new HashObject(new string[] { "iisname", "password" }, new object[] { iisname, password  }));
        }
    }
}

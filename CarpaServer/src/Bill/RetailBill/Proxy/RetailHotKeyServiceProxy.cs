/*
 * Wraps calls to the service at its base address, and each method sends a method name and a
 * HashObject of named arguments through the inherited Invoke. HadPosData also has a returning
 * overload, while UpdateHotKey and HotKeyDefaul can be reached only with an onSuccess handler.
 */
namespace CarpaServer.Bill.RetailBill.Proxy
{
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// RetailHotKeyServiceProxy 类型实现页面代理
    /// </summary>
    public class RetailHotKeyServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="RetailHotKeyServiceProxy"/> 类的新实例
        /// </summary>
        public RetailHotKeyServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.RetailHotKeyService.ajax")
        {
        }
        /// <summary>
        /// 判断是否有单据
        /// </summary>
        public void HadPosData(WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // There are no arguments, so an empty HashObject is sent and the bool answer goes to
            // onSuccess.
            Invoke<bool>("HadPosData",
                          new HashObject(),
                          onSuccess);
        }
        /// <summary>
        /// 判断是否有单据
        /// </summary>
        public bool HadPosData()
        {
            return Invoke<bool>("HadPosData",
                          new HashObject());
        }

        /// <summary>
        /// 修改热键数据
        /// </summary>
        public void UpdateHotKey(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            // The single data argument travels under the key "data", and the non-generic Invoke
            // gives onSuccess no typed result.
            Invoke("UpdateHotKey",
                          new HashObject(new string[] { "data" }, new object[] { data  }),
                          onSuccess);
        }

        /// <summary>
        /// 客户端恢复热键默认值
        /// </summary>
        public void HotKeyDefaul(WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("HotKeyDefaul",
                          new HashObject(),
                          onSuccess);
        }
    }
}

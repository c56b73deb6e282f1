/*
 * Proxy for EShopLoginService. Its two calls, loginUrl and appkey, each send an empty HashObject
 * and yield a string.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.EShop.Proxy
{
    public class EShopLoginServiceProxy : PageServiceProxy
    {
        public EShopLoginServiceProxy() : base("CarpaServer/CarpaServer.Other.EShop.EShopLoginService.ajax")
        { }

        public void loginUrl(WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("loginUrl", new HashObject(), onSuccess, null);
        }

        public void appkey(WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("appkey", new HashObject(), onSuccess, null);
        }
        /// <summary>
        /// Returning form of appkey. loginUrl has only the handler form.
        /// </summary>
        public string appkey()
        {
            return Invoke<string>("appkey", new HashObject());
        }
    }
}

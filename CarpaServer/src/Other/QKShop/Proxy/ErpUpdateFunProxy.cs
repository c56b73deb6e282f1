/*
 * Client proxy for the ErpUpdateFun endpoint with two server calls, each in a callback form and in
 * a form that calls the returning Invoke directly. GetErpErrVchcode sends an error type and yields
 * a string, while UpdateErrorSn sends no arguments and yields no value.
 */
namespace CarpaServer.Other.QKShop.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class ErpUpdateFunProxy : PageServiceProxy
    {
        public ErpUpdateFunProxy() : base("CarpaServer/CarpaServer.Other.QKShop.ErpUpdateFun.ajax")
        {
        }

        public void GetErpErrVchcode(string ErrType, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetErpErrVchcode", new HashObject(new string[] { "ErrType" }, new object[] { ErrType }), onSuccess, null);
        }

        public string GetErpErrVchcode(string ErrType)
        {
            return base.Invoke<string>("GetErpErrVchcode", new HashObject(new string[] { "ErrType" }, new object[] { ErrType }));
        }

        /// <summary>
        /// Even with no arguments an empty HashObject is still sent, and the handler receives no
        /// typed value.
        /// </summary>
        public void UpdateErrorSn(WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("UpdateErrorSn", new HashObject(), onSuccess, null);
        }

        public void UpdateErrorSn()
        {
            base.Invoke("UpdateErrorSn", new HashObject());
        }
    }
}

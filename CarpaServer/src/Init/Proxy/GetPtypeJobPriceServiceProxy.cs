/*
 * Client proxy for GetPtypeJobPriceService with one argument-free call, GetGoodsBatchID, offered
 * both in a callback form and in a form that returns the string from Invoke directly.
 */
namespace CarpaServer.Init.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class GetPtypeJobPriceServiceProxy : PageServiceProxy
    {
        public GetPtypeJobPriceServiceProxy() : base("CarpaServer/CarpaServer.Init.GetPtypeJobPriceService.ajax")
        {
        }

        public void GetGoodsBatchID(WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetGoodsBatchID", new HashObject(), onSuccess, null);
        }

        public string GetGoodsBatchID()
        {
            return base.Invoke<string>("GetGoodsBatchID", new HashObject());
        }
    }
}

/*
 * Proxy for ProdFBListService built on PageServiceProxy, with one operation, GoodsFbData, offered
 * as a callback overload and a returning overload.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class ProdFBListServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		public ProdFBListServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ProdFBListService.ajax")
		{
		}
		
		/// <summary>
		/// The whole queryParam object is sent as one value under "queryParam"; both overloads
		/// build the same HashObject and are typed IHashObject.
		/// </summary>
		public void GoodsFbData(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("GoodsFbData", new Carpa.Collections.HashObject(new string[]{"queryParam"}, new object[]{queryParam}), onSuccess, null);
		}

		public Carpa.Collections.IHashObject GoodsFbData(Carpa.Collections.IHashObject queryParam)
		{
			return Invoke<Carpa.Collections.IHashObject>("GoodsFbData", new Carpa.Collections.HashObject(new string[]{"queryParam"}, new object[]{queryParam}));
		}
        
    }
}

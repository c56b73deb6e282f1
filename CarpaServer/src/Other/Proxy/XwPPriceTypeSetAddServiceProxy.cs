/*
 * Proxy for a price-type add service with one remote call, Add, which delivers its int either to
 * an onSuccess handler or as a return value; both forms send a one-entry table keyed Params.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Other.Proxy
{
	public class XwPPriceTypeSetAddServiceProxy : PageServiceProxy
	{
	    public XwPPriceTypeSetAddServiceProxy() : base("CarpaServer/CarpaServer.Other.XwPPriceTypeSetAddService.ajax") { }
		public void Add(IHashObject Params, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("Add", new HashObject(new string[]{"Params"}, new object[]{Params}), onSuccess);
		}
		
		public int Add(IHashObject Params)
		{
			return base.Invoke<int>("Add", new HashObject(new string[]{"Params"}, new object[]{Params}));
		}
	}
}

/*
 * Proxy for GoodsMultiCodeManageService, built on ReportPageServiceProxy rather than
 * PageServiceProxy. It adds one callback-only call, UpdatePcode, whose HashObject argument is
 * nested under the key "obj".
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Other.Proxy
{
	public class GoodsMultiCodeManageServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public GoodsMultiCodeManageServiceProxy(): base("CarpaServer/CarpaServer.Other.GoodsMultiCodeManageService.ajax"){}

		public void UpdatePcode(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("UpdatePcode",new HashObject(new string[]{"obj"},obj),onSuccess);
		}
	}
}

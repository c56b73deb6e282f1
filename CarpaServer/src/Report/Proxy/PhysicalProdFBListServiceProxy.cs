/*
 * Page proxy for GoodsFbData, offered both with a callback and as a direct call. Each form sends
 * queryParam under the same key and yields an IHashObject.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Report;

namespace CarpaServer.Report.Proxy
{
	public class PhysicalProdFBListServiceProxy : PageServiceProxy
	{
		public PhysicalProdFBListServiceProxy()
			: base("CarpaServer/CarpaServer.Report.PhysicalProdFBListService.ajax")
		{
		}
		public void GoodsFbData(IHashObject queryParam, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke("GoodsFbData", new HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
		}
		/// <summary>
		/// Returns the IHashObject from Invoke&lt;IHashObject&gt; instead of passing it to a
		/// callback.
		/// </summary>
		public IHashObject GoodsFbData(IHashObject queryParam)
		{
			return this.Invoke<IHashObject>("GoodsFbData", new HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
		}
	}
}

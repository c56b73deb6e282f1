/*
 * Client-side calls to the price-type settings service. The constructor fixes the service address,
 * and each method names a remote operation and hands its arguments and callback to the inherited
 * Invoke.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	public class XwPPriceTypeSetServiceProxy : PageServiceProxy
	{
		public XwPPriceTypeSetServiceProxy()
			: base("CarpaServer/CarpaServer.Other.XwPPriceTypeSetService.ajax")
		{
		}
		public void GetPriceType(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetPriceType", new HashObject(), onSuccess, null);
		}
		/// <summary>
		/// Sends prtypeid as the only named argument, and the bool result reaches onSuccess.
		/// </summary>
		public void DeltePriceType(string prtypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("DeltePriceType", new HashObject(new string[] { "prtypeid" }, new object[] { prtypeid }), onSuccess, null);
		}
	}
}

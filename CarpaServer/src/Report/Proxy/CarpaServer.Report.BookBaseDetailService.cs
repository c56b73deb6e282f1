/*
 * Proxy for BookBaseDetailService on top of ReportPageServiceProxy, with two operations offered
 * only in callback form. GetTotal sends one IHashObject under "obj" and delivers an IHashObject,
 * and GetPRocHalfPtype delivers an IList.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class BookBaseDetailServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public BookBaseDetailServiceProxy()
            : base("CarpaServer/CarpaServer.Report.BookBaseDetailService.ajax")
		{
		}
		
		public void GetTotal(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("GetTotal", new Carpa.Collections.HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
		}

		/// <summary>
		/// No arguments, so a fresh empty HashObject is sent.
		/// </summary>
		public void GetPRocHalfPtype(Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess)
		{
			Invoke<IList>("GetPRocHalfPtype", new Carpa.Collections.HashObject(), onSuccess, null);
		}

	}
}

/*
 * Proxy for the contact account report service, adding four calls to the inherited report proxy.
 * GetBalance comes in two forms: one delivers the decimal to a callback, and the other returns it
 * from Invoke<decimal>.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class ContactAccountReportServiceProxy : ReportPageServiceProxy
	{
		public ContactAccountReportServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ContactAccountReportService.ajax")
		{
		}
		public void GetBalance(IHashObject PageParams, WebServiceSucceedEventHandler<decimal> onSuccess)
		{
			this.Invoke("GetBalance", new HashObject(new string[] { "PageParams" }, new object[] { PageParams }), onSuccess, null);
		}
		/// <summary>
		/// Uses the same remote operation and argument key as the callback form, but the decimal
		/// comes back as the return value.
		/// </summary>
		public decimal GetBalance(IHashObject PageParams)
		{
			return this.Invoke<decimal>("GetBalance", new HashObject(new string[] { "PageParams" }, new object[] { PageParams }));
		}
		/// <summary>
		/// The callback takes no result, so it only reports completion.
		/// </summary>
		public void SaveChange(System.Collections.IList parameterList, WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("SaveChange", new HashObject(new string[] { "parameterList" }, new object[] { parameterList }), onSuccess, null);
		}
		/// <summary>
		/// Sends the page parameters as one nested argument and delivers an IList to onSuccess.
		/// </summary>
		public void QueryDate(IHashObject PageParams, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			this.Invoke("QueryDate", new HashObject(new string[] { "PageParams" }, new object[] { PageParams }), onSuccess, null);
		}
	}
}

/*
 * Page proxy exposing GetPeriod and GetYearinfo. Each is offered both as a callback call and as a
 * direct call that returns the IList from Invoke<IList>.
 */
using System.Collections;
using System.Collections.Generic;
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

namespace CarpaServer.Report.ReportPage.Proxy
{
	public class QryDataYMDCondServiceProxy : PageServiceProxy
	{
		public QryDataYMDCondServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.QryDataYMDCondService.ajax")
		{
		}
		/// <summary>
		/// Passes the caller's sqlstring text unchanged as the single argument sqlstring; the proxy
		/// builds no query itself.
		/// </summary>
		public void GetPeriod(string sqlstring, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetPeriod", new HashObject(new string[] { "sqlstring" }, new object[] { sqlstring }), onSuccess, null);
		}
		public IList GetPeriod(string sqlstring)
		{
			return this.Invoke<IList>("GetPeriod", new HashObject(new string[] { "sqlstring" }, new object[] { sqlstring }));
		}
		/// <summary>
		/// Takes no arguments, so an empty HashObject is sent.
		/// </summary>
		public void GetYearinfo(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetYearinfo", new HashObject(), onSuccess, null);
		}
		public IList GetYearinfo()
		{
			return this.Invoke<IList>("GetYearinfo", new HashObject());
		}
	}
}

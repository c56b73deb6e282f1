/*
 * Ties a PageServiceProxy to the StringInputBoxService endpoint path without adding any methods.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy{
	public class StringInputBoxServiceProxy : Carpa.Net.PageServiceProxy
	{
		public StringInputBoxServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.StringInputBoxService.ajax")
		{
		}
	}
}

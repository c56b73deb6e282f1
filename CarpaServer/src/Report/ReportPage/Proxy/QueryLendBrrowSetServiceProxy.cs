/*
 * Binds a plain PageServiceProxy to the QueryLendBrrowSetService path and declares no remote calls
 * of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy{
	public class QueryLendBrrowSetServiceProxy : Carpa.Net.PageServiceProxy
	{
		public QueryLendBrrowSetServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.QueryLendBrrowSetService.ajax")
		{
		}
	}
}

/*
 * Proxy bound to the GraphCompareService endpoint path, built on ReportPageServiceProxy, with no
 * extra methods.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class GraphCompareServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public GraphCompareServiceProxy(): base("CarpaServer/CarpaServer.Report.GraphCompareService.ajax"){}

	}
}

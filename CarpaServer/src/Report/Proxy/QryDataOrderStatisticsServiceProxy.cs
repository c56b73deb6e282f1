/*
 * Proxy bound to the QryDataOrderStatisticsService endpoint path. It is built on
 * ReportPageServiceProxy and declares no methods.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class QryDataOrderStatisticsServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public QryDataOrderStatisticsServiceProxy(): base("CarpaServer/CarpaServer.Report.QryDataOrderStatisticsService.ajax"){}

	}
}

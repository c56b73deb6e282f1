/*
 * Binds a report-page proxy to the production-statistics service path and adds no methods beyond
 * those ReportPageServiceProxy provides.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy{
	public class QrySaleOrderProductionStatisticsServiceProxy : ReportPageServiceProxy
	{
		public QrySaleOrderProductionStatisticsServiceProxy()
			: base("CarpaServer/CarpaServer.Report.QrySaleOrderProductionStatisticsService.ajax")
		{
		}
	}
}

/*
 * Binds a report-page proxy to the BossInfoReportService path and adds no remote calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	/// <summary>
	/// BossInfoReportService 的摘要说明
	/// </summary>
	public class BossInfoReportServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public BossInfoReportServiceProxy()
			: base("CarpaServer/CarpaServer.Report.BossInfoReportService.ajax")
		{

		}

	}
}

/*
 * Points the page proxy base at its own endpoint path; it declares no calls.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy
{
	public class DelayDateServiceProxy : PageServiceProxy
	{
		public DelayDateServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.DelayDateService.ajax") 
		{
		}
	}
}

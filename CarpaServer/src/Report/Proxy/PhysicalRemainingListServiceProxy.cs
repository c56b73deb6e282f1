/*
 * Proxy bound to the PhysicalRemainingListService endpoint path. It is built on
 * ReportPageServiceProxy and adds nothing else.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class PhysicalRemainingListServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public PhysicalRemainingListServiceProxy(): base("CarpaServer/CarpaServer.Report.PhysicalRemainingListService.ajax"){}

	}
}

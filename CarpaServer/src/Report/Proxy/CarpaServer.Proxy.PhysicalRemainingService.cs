/*
 * Declares only a constructor that binds ReportPageServiceProxy to the PhysicalRemainingService
 * path in the Report namespace.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class PhysicalRemainingServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public PhysicalRemainingServiceProxy()
            : base("CarpaServer/CarpaServer.Report.PhysicalRemainingService.ajax")
		{
		}
        
    }
}

/*
 * Binds ReportPageServiceProxy to the PriceWaveByInPtypeService path; the parameterless
 * constructor is its only declared member.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class PriceWaveByInPtypeServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public PriceWaveByInPtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Report.PriceWaveByInPtypeService.ajax")
		{
		}
        
    }
}

/*
 * Binds ReportPageServiceProxy to the BuyDetailColletPtypeService path and declares no operations
 * of its own.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class BuyDetailColletPtypeServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public BuyDetailColletPtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Report.BuyDetailColletPtypeService.ajax")
		{
		}
        
    }
}

/*
 * Proxy bound to the TArApBtypeService path through ReportPageServiceProxy; it declares no
 * operations beyond the constructor.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Proxy
{
	public class TArApBtypeServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public TArApBtypeServiceProxy()
            : base("CarpaServer/CarpaServer.TArApBtypeService.ajax")
		{
		}
        
    }
}

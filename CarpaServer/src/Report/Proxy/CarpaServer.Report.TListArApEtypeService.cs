/*
 * Binds ReportPageServiceProxy to the TListArApEtypeService path and declares no operations of its
 * own.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class TListArApEtypeServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public TListArApEtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Report.TListArApEtypeService.ajax")
		{
		}
        
    }
}

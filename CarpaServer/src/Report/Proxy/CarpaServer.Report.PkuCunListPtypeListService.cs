/*
 * Binds ReportPageServiceProxy to the PkuCunListPtypeListService path; the parameterless
 * constructor is its only declared member.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class PkuCunListPtypeListServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public PkuCunListPtypeListServiceProxy()
            : base("CarpaServer/CarpaServer.Report.PkuCunListPtypeListService.ajax")
		{
		}
        
    }
}

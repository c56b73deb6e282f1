/*
 * Binds ReportPageServiceProxy to the StatLendBrrowSalePtypeService path; apart from the
 * parameterless constructor it declares nothing.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class StatLendBrrowSalePtypeServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public StatLendBrrowSalePtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Report.StatLendBrrowSalePtypeService.ajax")
		{
		}
        
    }
}

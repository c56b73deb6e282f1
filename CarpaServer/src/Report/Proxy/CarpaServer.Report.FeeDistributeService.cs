/*
 * Points a TreeReportPageServiceProxy, not the plain report base, at the FeeDistributeService ajax
 * endpoint and adds no calls.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class FeeDistributeServiceProxy : TreeReportPageServiceProxy 
	{   
    	public FeeDistributeServiceProxy()
			: base("CarpaServer/CarpaServer.Report.FeeDistributeService.ajax")
		{}
	}	
}

/*
 * Points a ReportPageServiceProxy at the OneBuyAnalyService ajax endpoint and adds no calls of its
 * own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class OneBuyAnalyServiceProxy : ReportPageServiceProxy 
	{   
    	public OneBuyAnalyServiceProxy()
			: base("CarpaServer/CarpaServer.Report.OneBuyAnalyService.ajax")
		{}
	
	}	
}

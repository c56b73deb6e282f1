/*
 * Points a ReportPageServiceProxy at the Com_BookDetailService ajax endpoint and adds no calls of
 * its own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class Com_BookDetailServiceProxy : ReportPageServiceProxy 
	{   
    	public Com_BookDetailServiceProxy()
			: base("CarpaServer/CarpaServer.Report.Com_BookDetailService.ajax")
		{}
	}	
}

/*
 * Points a PageServiceProxy at the FilterBoxService ajax endpoint and adds no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy
{   
    public class FilterBoxServiceProxy : PageServiceProxy 
	{   
    	public FilterBoxServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.FilterBoxService.ajax")
		{}
	
	}	
}

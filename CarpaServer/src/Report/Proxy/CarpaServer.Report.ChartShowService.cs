/*
 * Points a PageServiceProxy at the ChartShowService ajax endpoint and adds no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{   
    public class ChartShowServiceProxy : PageServiceProxy 
	{   
    	public ChartShowServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ChartShowService.ajax")
		{}
	
	}	
}

/*
 * Points a PageServiceProxy at the QuickCreateTypeService ajax endpoint and adds no calls of its
 * own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.SalePeriod.Proxy
{   
    public class QuickCreateTypeServiceProxy : PageServiceProxy 
	{   
    	public QuickCreateTypeServiceProxy()
			: base("CarpaServer/CarpaServer.Report.SalePeriod.QuickCreateTypeService.ajax")
		{}
	
	}	
}

/*
 * Points a PageServiceProxy at the CheckFixedDepreciationService ajax endpoint and adds no calls
 * of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Base.Proxy
{   
    public class CheckFixedDepreciationServiceProxy : PageServiceProxy 
	{   
    	public CheckFixedDepreciationServiceProxy()
			: base("CarpaServer/CarpaServer.Base.CheckFixedDepreciationService.ajax")
		{}
	
	}	
}

/*
 * Points a PageServiceProxy at the ProduceQtyService ajax endpoint and adds no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Base.Proxy
{   
    public class ProduceQtyServiceProxy : PageServiceProxy 
	{   
    	public ProduceQtyServiceProxy()
			: base("CarpaServer/CarpaServer.Base.ProduceQtyService.ajax")
		{}
	
	}	
}

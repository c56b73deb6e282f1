/*
 * Points a PageServiceProxy at the VipProjCondService ajax endpoint and adds no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.VIPProj.Proxy
{   
    public class VipProjCondServiceProxy : PageServiceProxy 
	{   
    	public VipProjCondServiceProxy()
			: base("CarpaServer/CarpaServer.Other.VIPProj.VipProjCondService.ajax")
		{}
	
	}	
}

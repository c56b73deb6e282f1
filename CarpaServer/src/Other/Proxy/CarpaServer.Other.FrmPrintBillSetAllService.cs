/*
 * Points a PageServiceProxy at the FrmPrintBillSetAllService ajax endpoint and adds no calls of
 * its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{   
    public class FrmPrintBillSetAllServiceProxy : PageServiceProxy 
	{   
    	public FrmPrintBillSetAllServiceProxy()
			: base("CarpaServer/CarpaServer.Other.FrmPrintBillSetAllService.ajax")
		{}
	
	}	
}

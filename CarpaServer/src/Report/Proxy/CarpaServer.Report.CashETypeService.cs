/*
 * Points a ReportPageServiceProxy at the CashETypeService ajax endpoint and adds no calls of its
 * own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class CashETypeServiceProxy : ReportPageServiceProxy 
	{   
    	public CashETypeServiceProxy()
			: base("CarpaServer/CarpaServer.Report.CashETypeService.ajax")
		{}
	
	}	
}

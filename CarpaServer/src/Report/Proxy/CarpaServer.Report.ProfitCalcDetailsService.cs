/*
 * Points a ReportPageServiceProxy at the ProfitCalcDetailsService ajax endpoint and adds no calls
 * of its own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class ProfitCalcDetailsServiceProxy : ReportPageServiceProxy 
	{   
    	public ProfitCalcDetailsServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ProfitCalcDetailsService.ajax")
		{}
	
	}	
}

/*
 * Points a ReportPageServiceProxy at the JMDRationQueryService ajax endpoint and adds no calls of
 * its own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class JMDRationQueryServiceProxy : ReportPageServiceProxy 
	{   
    	public JMDRationQueryServiceProxy()
			: base("CarpaServer/CarpaServer.Report.JMDRationQueryService.ajax")
		{}
	}	
}

/*
 * Points a PageServiceProxy at the AccountYearDecCondService ajax endpoint and adds no calls of
 * its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy
{   
    public class AccountYearDecCondServiceProxy : PageServiceProxy 
	{   
    	public AccountYearDecCondServiceProxy()
			: base("CarpaServer/CarpaServer.Report.finance.AccountYearDecCondService.ajax")
		{}
	
	}	
}

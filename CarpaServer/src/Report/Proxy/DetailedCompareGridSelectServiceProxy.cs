/*
 * Points the page proxy base at its own endpoint path; it declares no calls of its own.
 */
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class DetailedCompareGridSelectServiceProxy : PageServiceProxy
	{
		public DetailedCompareGridSelectServiceProxy() : base("CarpaServer/CarpaServer.Report.DetailedCompareGridSelectService.ajax") 
		{
		}
	}
}

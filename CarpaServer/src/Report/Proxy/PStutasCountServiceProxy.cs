/*
 * Binds the report proxy base to its endpoint path and declares no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class PStutasCountServiceProxy : ReportPageServiceProxy
	{
		public PStutasCountServiceProxy() : base("CarpaServer/CarpaServer.Report.PStutasCountService.ajax") 
		{
		}
	}
}

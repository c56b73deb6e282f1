/*
 * Points the report proxy base at its endpoint path and adds no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class TArApDtypeServiceProxy : ReportPageServiceProxy
	{
		public TArApDtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.TArApDtypeService.ajax") 
		{
		}
	}
}

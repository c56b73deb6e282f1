/*
 * Points the report proxy base at its own endpoint path and adds nothing else.
 */
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class QueryReCommBtypeServiceProxy : ReportPageServiceProxy
	{
		public QueryReCommBtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.QueryReCommBtypeService.ajax") 
		{
		}
	}
}

/*
 * Points the report proxy base at its own endpoint path and adds nothing else.
 */
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class GetRTypeServiceProxy : ReportPageServiceProxy
	{
		public GetRTypeServiceProxy() : base("CarpaServer/CarpaServer.Report.GetRTypeService.ajax") 
		{
		}
	}
}

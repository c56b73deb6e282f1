/*
 * Binds the report proxy base to its own endpoint path and declares no calls of its own.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class SaleTypeConstrueEtypeServiceProxy : ReportPageServiceProxy
	{
		public SaleTypeConstrueEtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.SaleTypeConstrueEtypeService.ajax") 
		{
		}
	}
}

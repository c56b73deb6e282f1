/*
 * Points the report proxy base at its own endpoint path and adds no calls of its own.
 */
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Other.VipCard.Proxy
{
	public class VipIntegralDetailServiceProxy : ReportPageServiceProxy
	{
		public VipIntegralDetailServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipIntegralDetailService.ajax") 
		{
		}
	}
}

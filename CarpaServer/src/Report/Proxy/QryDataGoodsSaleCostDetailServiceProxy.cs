/*
 * Proxy bound to the QryDataGoodsSaleCostDetailService endpoint path. It is built on
 * ReportPageServiceProxy and declares no methods.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class QryDataGoodsSaleCostDetailServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public QryDataGoodsSaleCostDetailServiceProxy(): base("CarpaServer/CarpaServer.Report.QryDataGoodsSaleCostDetailService.ajax"){}

	}
}

/*
 * Proxy bound to the QryDataGoodsSaleCostListService endpoint path. It is built on
 * ReportPageServiceProxy and declares no methods.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class QryDataGoodsSaleCostListServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public QryDataGoodsSaleCostListServiceProxy(): base("CarpaServer/CarpaServer.Report.QryDataGoodsSaleCostListService.ajax"){}

	}
}

/*
 * Proxy for the VipCard VipConsumeDetailPtypeService endpoint. It derives from
 * ReportPageServiceProxy and declares nothing beyond the constructor's path.
 */
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Other.VipCard.Proxy
{
	public class VipConsumeDetailPtypeServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public VipConsumeDetailPtypeServiceProxy(): base("CarpaServer/CarpaServer.Other.VipCard.VipConsumeDetailPtypeService.ajax"){}

	}
}

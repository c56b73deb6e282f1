/*
 * Proxy bound to the VipDealIntegralZeroEditService path; it declares no operations, only the
 * constructor that fixes that path.
 */
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipDealIntegralZeroEditServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		public VipDealIntegralZeroEditServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipCard.VipDealIntegralZeroEditService.ajax")
		{
		}
        
    }
}

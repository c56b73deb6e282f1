/*
 * Proxy fixed to the VIP payment query endpoint; all of its behaviour comes from
 * ReportPageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipQueryPayServiceProxy : ReportPageServiceProxy
    {
        public VipQueryPayServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipCard.VipQueryPayService.ajax")
        {
        }
    }
}

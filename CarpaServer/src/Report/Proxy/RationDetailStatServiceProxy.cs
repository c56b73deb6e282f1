/*
 * Proxy fixed to the RationDetailStat report endpoint; all of its behaviour comes from
 * ReportPageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class RationDetailStatServiceProxy : ReportPageServiceProxy
    {
        public RationDetailStatServiceProxy()
            : base("CarpaServer/CarpaServer.Report.RationDetailStatService.ajax")
        {
        }
    }
}

/*
 * Proxy fixed to the ReportBossInfo endpoint; all of its behaviour comes from
 * ReportPageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class ReportBossInfoServiceProxy : ReportPageServiceProxy
    {
        public ReportBossInfoServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ReportBossInfoService.ajax")
        {
        }
    }
}

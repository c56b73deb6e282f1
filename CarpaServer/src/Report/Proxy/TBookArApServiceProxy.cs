/*
 * Proxy fixed to the TBookArAp report endpoint; its behaviour comes from ReportPageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class TBookArApServiceProxy : ReportPageServiceProxy
    {
        public TBookArApServiceProxy()
            : base("CarpaServer/CarpaServer.Report.TBookArApService.ajax")
        {
        }
    }
}

/*
 * Proxy fixed to the BarbarismBill report endpoint; all of its behaviour comes from
 * ReportPageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class BarbarismBillServiceProxy : ReportPageServiceProxy
    {
        public BarbarismBillServiceProxy()
            : base("CarpaServer/CarpaServer.Report.BarbarismBillService.ajax")
        {
        }
    }
}

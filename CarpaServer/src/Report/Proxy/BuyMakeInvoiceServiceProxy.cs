/*
 * Binds the BuyMakeInvoiceService path to a ReportPageServiceProxy and declares no calls of its
 * own.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class BuyMakeInvoiceServiceProxy : ReportPageServiceProxy
    {
        public BuyMakeInvoiceServiceProxy() : base("CarpaServer/CarpaServer.Report.BuyMakeInvoiceService.ajax")
        { }
    }
}

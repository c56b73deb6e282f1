/*
 * Binds the Bom_PtypeStatService path to a ReportPageServiceProxy and declares no calls of its
 * own.
 */
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class Bom_PtypeStatServiceProxy : ReportPageServiceProxy
    {
        public Bom_PtypeStatServiceProxy() : base("CarpaServer/CarpaServer.Report.Bom_PtypeStatService.ajax")
        { }
    }
}

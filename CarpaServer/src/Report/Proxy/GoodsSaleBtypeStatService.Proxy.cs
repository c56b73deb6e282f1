/*
 * Binds the report proxy base to the GoodsSaleBtypeStatService path and adds no operations of its
 * own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class GoodsSaleBtypeStatServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GoodsSaleBtypeStatServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.GoodsSaleBtypeStatService.ajax")
        {
        }
    }
}

/*
 * Binds the report proxy base to the SaleZxPtypeService path, with no further operations.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class SaleZxPtypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public SaleZxPtypeServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.SaleZxPtypeService.ajax")
        {
        }
    }
}

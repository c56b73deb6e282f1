/*
 * Binds the report proxy base to the RationDetailService path and declares no operations of its
 * own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class RationDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy 
    {
        public RationDetailServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.RationDetailService.ajax")
        {
        }
    }
}

/*
 * Binds the report proxy base to the QryDataYMDSaleReportStatService path and adds no operations
 * of its own.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class QryDataYMDSaleReportStatServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy 
    {
        public QryDataYMDSaleReportStatServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.QryDataYMDSaleReportStatService.ajax")
        {
        }
    }
}

/*
 * Binds a report proxy to the SuitSalesOrdeBOMService ajax path and declares no calls of its own.
 */
namespace CarpaServer.Report.Proxy
{
    public class SuitSalesOrdeBOMServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public SuitSalesOrdeBOMServiceProxy()
            : base("CarpaServer/CarpaServer.Report.SuitSalesOrdeBOMService.ajax")
        {
        }
    }
}

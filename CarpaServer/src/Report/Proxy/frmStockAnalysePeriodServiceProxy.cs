/*
 * Binds a report proxy to the frmStockAnalysePeriodService ajax path, adding no calls beyond its
 * base class.
 */
namespace CarpaServer.Report.Proxy
{
    public class frmStockAnalysePeriodServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public frmStockAnalysePeriodServiceProxy()
            : base("CarpaServer/CarpaServer.Report.frmStockAnalysePeriodService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.Proxy
{
    public class PhysicalStockInOutServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public PhysicalStockInOutServiceProxy() : base("CarpaServer/CarpaServer.Report.PhysicalStockInOutService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.Proxy
{
    public class OrdeStatisticsServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public OrdeStatisticsServiceProxy() : base("CarpaServer/CarpaServer.Report.OrdeStatisticsService.ajax")
        {
        }
    }
}

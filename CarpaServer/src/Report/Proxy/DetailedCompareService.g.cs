namespace CarpaServer.Report.Proxy
{
    public class DetailedCompareServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public DetailedCompareServiceProxy() : base("CarpaServer/CarpaServer.Report.DetailedCompareService.ajax")
        {
        }
    }
}

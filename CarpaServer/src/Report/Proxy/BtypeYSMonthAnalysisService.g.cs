namespace CarpaServer.Report.Proxy
{
    public class BtypeYSMonthAnalysisServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public BtypeYSMonthAnalysisServiceProxy() : base("CarpaServer/CarpaServer.Report.BtypeYSMonthAnalysisService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class TfrmrUnitAnalyQuServiceProxy : Carpa.Net.PageServiceProxy
    {
        public TfrmrUnitAnalyQuServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.TfrmrUnitAnalyQuService.ajax")
        {
        }
    }
}

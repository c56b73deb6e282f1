namespace CarpaServer.Report.Proxy
{
    public class YWTJServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public YWTJServiceProxy() : base("CarpaServer/CarpaServer.Report.YWTJService.ajax")
        {
        }
    }
}

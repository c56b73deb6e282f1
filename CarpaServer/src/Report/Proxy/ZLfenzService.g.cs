namespace CarpaServer.Report.Proxy
{
    public class ZLfenzServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public ZLfenzServiceProxy() : base("CarpaServer/CarpaServer.Report.ZLfenzService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.Proxy
{
    public class PstutasDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public PstutasDetailServiceProxy() : base("CarpaServer/CarpaServer.Report.PstutasDetailService.ajax")
        {
        }
    }
}

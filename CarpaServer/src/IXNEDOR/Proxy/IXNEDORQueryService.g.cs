namespace CarpaServer.IXNEDOR.Proxy
{
    public class IXNEDORQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public IXNEDORQueryServiceProxy() : base("CarpaServer/CarpaServer.IXNEDOR.IXNEDORQueryService.ajax")
        {
        }
    }
}

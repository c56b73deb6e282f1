namespace CarpaServer.Report.Proxy
{
    public class StatLendBrrowPtypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public StatLendBrrowPtypeServiceProxy() : base("CarpaServer/CarpaServer.Report.StatLendBrrowPtypeService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.Proxy
{
    public class RetailKtypeSumServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public RetailKtypeSumServiceProxy() : base("CarpaServer/CarpaServer.Report.RetailKtypeSumService.ajax")
        {
        }
    }
}

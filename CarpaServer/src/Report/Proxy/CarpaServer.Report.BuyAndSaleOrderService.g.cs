namespace CarpaServer.Report.Proxy
{
    public class BuyAndSaleOrderServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public BuyAndSaleOrderServiceProxy() : base("CarpaServer/CarpaServer.Report.BuyAndSaleOrderService.ajax")
        {
        }
    }
}

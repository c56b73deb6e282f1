namespace CarpaServer.Report.Proxy
{
    public class BookPromoNDXServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public BookPromoNDXServiceProxy() : base("CarpaServer/CarpaServer.Report.BookPromoNDXService.ajax")
        {
        }
    }
}

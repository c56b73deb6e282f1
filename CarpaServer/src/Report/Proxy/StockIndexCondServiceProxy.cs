/*
 * Binds a page proxy to the StockIndexCondService ajax path, adding no calls beyond its base
 * class.
 */
namespace CarpaServer.Report.Proxy
{
    public class StockIndexCondServiceProxy : Carpa.Net.PageServiceProxy
    {
        public StockIndexCondServiceProxy()
            : base("CarpaServer/CarpaServer.Report.StockIndexCondService.ajax")
        {
        }
    }
}

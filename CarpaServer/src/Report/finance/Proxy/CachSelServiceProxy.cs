/*
 * Binds a page proxy to the CachSelService ajax path, with no calls beyond those of its base
 * class.
 */
namespace CarpaServer.Report.finance.Proxy
{
    public class CachSelServiceProxy : Carpa.Net.PageServiceProxy
    {
        public CachSelServiceProxy()
            : base("CarpaServer/CarpaServer.Report.finance.CachSelService.ajax")
        {
        }
    }
}

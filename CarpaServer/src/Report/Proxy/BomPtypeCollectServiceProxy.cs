/*
 * Binds a report proxy to the BomPtypeCollectService ajax path and adds no calls beyond those of
 * its base class.
 */
namespace CarpaServer.Report.Proxy
{
    public class BomPtypeCollectServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public BomPtypeCollectServiceProxy()
            : base("CarpaServer/CarpaServer.Report.BomPtypeCollectService.ajax")
        {
        }
    }
}

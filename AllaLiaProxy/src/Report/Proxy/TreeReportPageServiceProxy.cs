/*
 * Abstract base for tree report proxies, whose derived classes supply the service path.
 */
namespace AllaLia.Report.Proxy
{
    using Carpa.Net;

    public abstract class TreeReportPageServiceProxy : PageServiceProxy
    {
        protected TreeReportPageServiceProxy(string servicePath)
            : base(servicePath)
        {
        }
    }
}

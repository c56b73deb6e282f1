/*
 * Abstract report base: only subclasses can pass a service path, through its protected
 * constructor.
 */
namespace AllaLia.Report.Proxy
{
    using Carpa.Net;

    public abstract class ReportPageServiceProxy : PageServiceProxy
    {
        protected ReportPageServiceProxy(string servicePath)
            : base(servicePath)
        {
        }
    }
}

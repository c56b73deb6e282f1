/*
 * Abstract base whose protected constructor lets only subclasses choose the report service path.
 */
namespace AllaLia.Report.Proxy
{
    using Carpa.Net;

    public abstract class BaseReportPageServiceProxy : PageServiceProxy
    {
        protected BaseReportPageServiceProxy(string servicePath)
            : base(servicePath)
        {
        }
    }
}

/*
 * Binds a fixed report service path to SchemePageServiceProxy, adding no operations of its own.
 */
namespace AllaLia.Report.Proxy
{
    using AllaLia.Proxy;

    public class ReportBasePageServiceProxy : SchemePageServiceProxy
    {
        public ReportBasePageServiceProxy()
            : base("AllaLia/AllaLia.Report.ReportBasePageService.ajax")
        {
        }
    }
}

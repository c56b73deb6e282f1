/*
 * Binds a fixed report service path to SchemePageServiceProxy and adds no operations.
 */
namespace AllaLia.Report.Proxy
{
    using AllaLia.Proxy;

    public class BaseReportBasePageServiceProxy : SchemePageServiceProxy
    {
        public BaseReportBasePageServiceProxy()
            : base("AllaLia/AllaLia.Report.BaseReportBasePageService.ajax")
        {
        }
    }
}

/*
 * Binds the tree report service path to SchemePageServiceProxy and defines no operations.
 */
namespace AllaLia.Report.Proxy
{
    using AllaLia.Proxy;

    public class TreeReportBasePageServiceProxy : SchemePageServiceProxy
    {
        public TreeReportBasePageServiceProxy()
            : base("AllaLia/AllaLia.Report.TreeReportBasePageService.ajax")
        {
        }
    }
}

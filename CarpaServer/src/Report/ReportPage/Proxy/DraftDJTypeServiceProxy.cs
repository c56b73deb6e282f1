/*
 * Proxy with no methods of its own; its constructor only binds it to a fixed report-page service
 * path.
 */
namespace CarpaServer.Report.ReportPage.Proxy
{
    using Carpa.Net;

    public class DraftDJTypeServiceProxy : PageServiceProxy
    {
        public DraftDJTypeServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.DraftDJTypeService.ajax")
        {
        }
    }
}

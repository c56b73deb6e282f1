/*
 * Declares two proxies that only bind a report-page service address in their constructors and add
 * no operations of their own, so every call comes from PageServiceProxy.
 */
namespace CarpaServer.Report.ReportPage.Proxy
{
    public class TGetListStyleFrmServiceProxy : Carpa.Net.PageServiceProxy
    {
        public TGetListStyleFrmServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ReportPage.TGetListStyleFrmService.ajax") { }
    }
    public class ChooseConditionServiceProxy : Carpa.Net.PageServiceProxy
    {
        public ChooseConditionServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ReportPage.ChooseConditionService.ajax") { }
    }
}

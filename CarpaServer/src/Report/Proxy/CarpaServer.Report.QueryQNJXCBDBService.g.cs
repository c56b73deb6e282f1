namespace CarpaServer.Report.Proxy
{
    public class QueryQNJXCBDBServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public QueryQNJXCBDBServiceProxy() : base("CarpaServer/CarpaServer.Report.QueryQNJXCBDBService.ajax")
        {
        }
    }
}

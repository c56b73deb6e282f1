namespace CarpaServer.Report.Proxy
{
    public class GetETypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GetETypeServiceProxy() : base("CarpaServer/CarpaServer.Report.GetETypeService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.Proxy
{
    public class ResaleGoodsQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public ResaleGoodsQueryServiceProxy() : base("CarpaServer/CarpaServer.Report.ResaleGoodsQueryService.ajax")
        {
        }
    }
}

namespace CarpaServer.Report.Proxy
{
    public class SelectMonthInfoServiceProxy : Carpa.Net.PageServiceProxy
    {
        public SelectMonthInfoServiceProxy() : base("CarpaServer/CarpaServer.Report.SelectMonthInfoService.ajax")
        {
        }
    }
}

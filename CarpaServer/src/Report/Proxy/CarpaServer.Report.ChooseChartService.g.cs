namespace CarpaServer.Report.Proxy
{
    public class ChooseChartServiceProxy : Carpa.Net.PageServiceProxy
    {
        public ChooseChartServiceProxy() : base("CarpaServer/CarpaServer.Report.ChooseChartService.ajax")
        {
        }
    }
}

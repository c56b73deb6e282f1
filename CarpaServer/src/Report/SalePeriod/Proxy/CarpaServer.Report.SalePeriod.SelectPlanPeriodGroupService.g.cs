namespace CarpaServer.Report.SalePeriod.Proxy
{
    public class SelectPlanPeriodGroupServiceProxy : Carpa.Net.PageServiceProxy
    {
        public SelectPlanPeriodGroupServiceProxy() : base("CarpaServer/CarpaServer.Report.SalePeriod.SelectPlanPeriodGroupService.ajax")
        {
        }
    }
}

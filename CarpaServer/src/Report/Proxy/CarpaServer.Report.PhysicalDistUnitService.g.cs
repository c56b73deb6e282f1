namespace CarpaServer.Report.Proxy
{
    public class PhysicalDistUnitServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public PhysicalDistUnitServiceProxy() : base("CarpaServer/CarpaServer.Report.PhysicalDistUnitService.ajax")
        {
        }
    }
}

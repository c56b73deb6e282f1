namespace CarpaServer.Bill.Proxy
{
    public class LendBillPageServiceProxy : BaseBillServiceProxy
    {
        public LendBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.LendBillPageService.ajax")
        {
        }
    }
}

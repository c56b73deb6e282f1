namespace CarpaServer.Bill.Proxy
{
    public class ProdDrawBillPageServiceProxy : BaseBillServiceProxy
    {
        public ProdDrawBillPageServiceProxy() : base("CarpaServer/CarpaServer.Bill.ProdDrawBillPageService.ajax")
        {
        }
    }
}

namespace CarpaServer.Bill.RetailBill.Proxy
{
    public class RetailInputQtyServiceProxy : Carpa.Net.PageServiceProxy
    {
        public RetailInputQtyServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.RetailInputQtyService.ajax")
        {
        }
    }
}

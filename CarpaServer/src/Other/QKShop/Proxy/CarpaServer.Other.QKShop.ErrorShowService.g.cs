namespace CarpaServer.Other.QKShop.Proxy
{
    public class ErrorShowServiceProxy : Carpa.Net.PageServiceProxy
    {
        public ErrorShowServiceProxy() : base("CarpaServer/CarpaServer.Other.QKShop.ErrorShowService.ajax")
        {
        }
    }
}

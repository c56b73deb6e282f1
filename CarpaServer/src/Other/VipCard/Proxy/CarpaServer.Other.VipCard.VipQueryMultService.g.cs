namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipQueryMultServiceProxy : Carpa.Net.PageServiceProxy
    {
        public VipQueryMultServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipQueryMultService.ajax")
        {
        }
    }
}

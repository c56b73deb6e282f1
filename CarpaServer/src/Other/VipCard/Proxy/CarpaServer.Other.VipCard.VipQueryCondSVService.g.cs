namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipQueryCondSVServiceProxy : Carpa.Net.PageServiceProxy
    {
        public VipQueryCondSVServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipQueryCondSVService.ajax")
        {
        }
    }
}

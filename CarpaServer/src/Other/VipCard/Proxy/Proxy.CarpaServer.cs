/*
 * Binds a client proxy to the import service's ajax path under VipCard; it declares no calls of
 * its own beyond its base class.
 */
namespace CarpaServer.Other.VipCard.Proxy
{
    public class ImportVipCardServiceProxy : Carpa.Net.PageServiceProxy
    {
        public ImportVipCardServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipCard.ImportVipCardService.ajax")
        {
        }
    }
}

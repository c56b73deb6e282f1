/*
 * Proxy that derives from BaseBillServiceProxy and only supplies its fixed service path through
 * that base constructor; it adds no methods.
 */
namespace CarpaServer.Other.VipCard.Proxy
{
    using Carpa.Net;
    using CarpaServer.Bill.Proxy;

    public class VipCardIntegrationChangePtypesServiceProxy : BaseBillServiceProxy
    {
        public VipCardIntegrationChangePtypesServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipCardIntegrationChangePtypesService.ajax")
        {
        }
    }
}

/*
 * Proxy fixed to the VIP query condition service endpoint, with no calls beyond those inherited
 * from PageServiceProxy.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipQueryCond_WithVIPTypeServiceProxy : PageServiceProxy
    {
        public VipQueryCond_WithVIPTypeServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipCard.VipQueryCond_WithVIPTypeService.ajax")
        {
        }
    }
}

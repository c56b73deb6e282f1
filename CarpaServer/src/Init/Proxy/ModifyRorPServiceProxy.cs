/*
 * Binds the ModifyRorPService path to a PageServiceProxy and declares no calls of its own.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Init.Proxy
{
    public class ModifyRorPServiceProxy : PageServiceProxy
    {
        public ModifyRorPServiceProxy() : base("CarpaServer/CarpaServer.Init.ModifyRorPService.ajax")
        { }
    }
}

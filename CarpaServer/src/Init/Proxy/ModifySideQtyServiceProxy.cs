/*
 * Binds a proxy to the ModifySideQtyService path without adding any calls beyond what
 * PageServiceProxy offers.
 */
using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Init.Proxy {
    public class ModifySideQtyServiceProxy : PageServiceProxy {
        public ModifySideQtyServiceProxy() : base("CarpaServer/CarpaServer.Init.ModifySideQtyService.ajax") {}
    }
}

/*
 * Binds a proxy to the EshopVersionService path and declares no calls of its own beyond
 * PageServiceProxy's.
 */
using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Other.EShop.Proxy {
    public class EshopVersionServiceProxy : PageServiceProxy {
        public EshopVersionServiceProxy() : base("CarpaServer/CarpaServer.Other.EShop.EshopVersionService.ajax") {}
    }
}

/*
 * Proxy bound to the collection process service endpoint; it adds no calls beyond what
 * PageServiceProxy provides.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class CollectionProcessServiceProxy : PageServiceProxy
    {
        public CollectionProcessServiceProxy()
            : base("CarpaServer/CarpaServer.Other.CollectionProcessService.ajax")
        {
        }
    }
}

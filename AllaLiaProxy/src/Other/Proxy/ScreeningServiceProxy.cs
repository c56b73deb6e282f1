/*
 * Binds a proxy to the screening service endpoint, adding no calls.
 */
using Carpa.Data;
using Carpa.Net;

namespace AllaLia.Other.Proxy
{
    public class ScreeningServiceProxy : PageServiceProxy
    {
        public ScreeningServiceProxy() : base("AllaLia/AllaLia.Other.ScreeningService.ajax") { }
    }
}

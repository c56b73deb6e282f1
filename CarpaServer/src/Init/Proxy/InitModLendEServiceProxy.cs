/*
 * Binds the base page proxy to the InitModLendEService endpoint without adding any calls.
 */
namespace CarpaServer.Init.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class InitModLendEServiceProxy : PageServiceProxy
    {
        public InitModLendEServiceProxy() : base("CarpaServer/CarpaServer.Init.InitModLendEService.ajax")
        {
        }
    }
}

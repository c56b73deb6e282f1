/*
 * Binds the GetPtypeJobPricePhysicalService path to a PageServiceProxy and declares no calls of
 * its own.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Init.Proxy
{
    public class GetPtypeJobPricePhysicalServiceProxy : PageServiceProxy
    {
        public GetPtypeJobPricePhysicalServiceProxy()
            : base("CarpaServer/CarpaServer.Init.GetPtypeJobPricePhysicalService.ajax")
        { }
    }
}

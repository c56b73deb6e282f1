/*
 * Proxy with no methods of its own; its constructor binds it to one fixed service path and
 * everything else is inherited.
 */
namespace CarpaServer.Other.Proxy
{
    using Carpa.Net;

    public class BillPtypeQtyServiceProxy : PageServiceProxy
    {
        public BillPtypeQtyServiceProxy() : base("CarpaServer/CarpaServer.Other.BillPtypeQtyService.ajax")
        {
        }
    }
}

/*
 * Binds the WarningPostponedDateService path to a PageServiceProxy and declares no calls of its
 * own.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class WarningPostponedDateServiceProxy : PageServiceProxy
    {
        public WarningPostponedDateServiceProxy()
            : base("CarpaServer/CarpaServer.Other.WarningPostponedDateService.ajax") { }
    }
}

/*
 * Client stub for CarpaServer.Common.BillAccountDetailService; its constructor only gives
 * PageServiceProxy the service address, and it declares no operations.
 */
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Common.Proxy{
                public class BillAccountDetailServiceProxy : PageServiceProxy{
                    public BillAccountDetailServiceProxy()
                        : base("CarpaServer/CarpaServer.Common.BillAccountDetailService.ajax") {
                    }
    }
}

/*
 * Client stub for CarpaServer.Bill.OtherBill.SelectVchPromoService that only passes the service
 * address to PageServiceProxy and adds no operations.
 */
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Bill.OtherBill.Proxy{
                public class SelectVchPromoServiceProxy : PageServiceProxy{
                    public SelectVchPromoServiceProxy()
                        : base("CarpaServer/CarpaServer.Bill.OtherBill.SelectVchPromoService.ajax") {
                    }
    }
}

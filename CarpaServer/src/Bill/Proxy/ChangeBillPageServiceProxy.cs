/*
 * Client stub that hands the ChangeBillPageService address to BaseBillServiceProxy and declares no
 * operations or fields of its own.
 */
using Carpa;
using Carpa.Collections;
using Carpa.Net;
using Carpa.RIA;
namespace CarpaServer.Bill.Proxy{
                public class ChangeBillPageServiceProxy : BaseBillServiceProxy{
                    public ChangeBillPageServiceProxy()
                        : base("CarpaServer/CarpaServer.Bill.ChangeBillPageService.ajax") {
                    }
    }
}

/*
 * Proxy with one remote call, GetDetails, which sends a data hash to the service and hands the
 * resulting list to onSuccess; there is no returning overload.
 */
namespace CarpaServer.Bill.RetailBill.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class GetHangBillServiceProxy : Carpa.Net.PageServiceProxy {
        
        public GetHangBillServiceProxy() : 
                base("CarpaServer/CarpaServer.Bill.RetailBill.GetHangBillService.ajax") {
        }
        
        public void GetDetails(IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetDetails", new Carpa.Collections.HashObject(new string[] {
                        "data"}, new object[] {
                        data}), onSuccess, null);
        }
    }
}

/*
 * Proxy for a single remote call, CheckPriceType, which sends one price type id and gets a list
 * back, either through onSuccess or as a return value.
 */
namespace CarpaServer.Bill.OtherBill.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class PromoExpressServiceProxy : Carpa.Net.PageServiceProxy {
        
        public PromoExpressServiceProxy() : 
                base("CarpaServer/CarpaServer.Bill.OtherBill.PromoExpressService.ajax") {
        }
        
        public void CheckPriceType(string pricetypeid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("CheckPriceType", new Carpa.Collections.HashObject(new string[] {
                        "pricetypeid"}, new object[] {
                        pricetypeid}), onSuccess, null);
        }
        
        /// <summary>
        /// Sends the same request as the overload above, but the list is returned to the caller
        /// instead of being passed to a handler.
        /// </summary>
        public System.Collections.IList CheckPriceType(string pricetypeid) {
            return this.Invoke<System.Collections.IList>("CheckPriceType", new Carpa.Collections.HashObject(new string[] {
                        "pricetypeid"}, new object[] {
                        pricetypeid}));
        }
    }
}

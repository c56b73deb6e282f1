/*
 * Proxy whose one call, Register, wraps the caller's parashash under a key of the same name and
 * gives the hash that comes back to onSuccess.
 */
namespace CarpaServer.Other.EShop.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class EshopRegisterServiceProxy : Carpa.Net.PageServiceProxy {
        
        public EshopRegisterServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.EShop.EshopRegisterService.ajax") {
        }
        
        public void Register(IHashObject parashash, Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("Register", new Carpa.Collections.HashObject(new string[] {
                        "parashash"}, new object[] {
                        parashash}), onSuccess, null);
        }
    }
}

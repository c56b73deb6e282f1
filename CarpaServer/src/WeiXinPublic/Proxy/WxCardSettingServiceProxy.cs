/*
 * Forwards two calls to the WxCardSettingService endpoint, both only through callbacks.
 * UpdateImage sends an imagetype string and receives an IHashObject. SaveCard sends an IHashObject
 * under the key "data" and receives a string.
 */
namespace CarpaServer.WeiXinPublic.Proxy { 
    
    
    public class WxCardSettingServiceProxy : Carpa.Net.PageServiceProxy {
        
        public WxCardSettingServiceProxy() : 
                base("CarpaServer/CarpaServer.WeiXinPublic.WxCardSettingService.ajax") {
        }
        
        public void UpdateImage(string imagetype, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("UpdateImage", new Carpa.Collections.HashObject(new string[] {
                        "imagetype"}, new object[] {
                        imagetype}), onSuccess, null);
        }
        
        public void SaveCard(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) {
            base.Invoke("SaveCard", new Carpa.Collections.HashObject(new string[] {
                        "data"}, new object[] {
                        data}), onSuccess, null);
        }
    }
}

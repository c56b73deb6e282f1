/*
 * Exposes the server's SetLoginMode operation in two forms that send the same one-entry table
 * keyed "type": one takes a completion callback, the other calls Invoke without one.
 */
#pragma warning disable 1591

namespace CarpaServer.Base.Proxy {
    
    
    /// <summary>
    /// LoginTypeSetServiceProxy
    /// </summary>
    public class LoginTypeSetServiceProxy : Carpa.Net.PageServiceProxy {
        
        public LoginTypeSetServiceProxy() : 
                base("CarpaServer/CarpaServer.Base.LoginTypeSetService.ajax") {
        }
        
        /// <summary>
        /// SetLoginMode(int)
        /// </summary>
        public void SetLoginMode(int type, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            // Neither form returns a value, so this one pairs the non-generic Invoke with the
            // untyped onSuccess handler.
            this.Invoke("SetLoginMode", new Carpa.Collections.HashObject(new string[] {
                        "type"}, new object[] {
                        type}), onSuccess);
        }
        
        /// <summary>
        /// SetLoginMode(int)
        /// </summary>
        public void SetLoginMode(int type) {
            // Sends the same one-entry table but passes no handler, so the caller gets no result
            // back.
            this.Invoke("SetLoginMode", new Carpa.Collections.HashObject(new string[] {
                        "type"}, new object[] {
                        type}));
        }
    }
}

#pragma warning restore 1591

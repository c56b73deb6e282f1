/*
 * Proxy with one remote call, CheckSL, which sends the string sls and gets a string back, either
 * through onSuccess or as the return value.
 */
namespace CarpaServer.Init.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class ModifyinitQtySLPhysicalServiceProxy : Carpa.Net.PageServiceProxy {
        
        public ModifyinitQtySLPhysicalServiceProxy() : 
                base("CarpaServer/CarpaServer.Init.ModifyinitQtySLPhysicalService.ajax") {
        }
        
        public void CheckSL(string sls, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) {
            this.Invoke<string>("CheckSL", new Carpa.Collections.HashObject(new string[] {
                        "sls"}, new object[] {
                        sls}), onSuccess, null);
        }
        
        /// <summary>
        /// Sends the same "sls" key as the callback overload; only the way the string result
        /// reaches the caller differs.
        /// </summary>
        public string CheckSL(string sls) {
            return this.Invoke<string>("CheckSL", new Carpa.Collections.HashObject(new string[] {
                        "sls"}, new object[] {
                        sls}));
        }
    }
}

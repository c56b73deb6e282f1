/*
 * Proxy whose only call, InterfaceToLog, sends an empty argument hash and reports completion
 * through the untyped onSuccess handler, with no result value.
 */
namespace CarpaServer.Common.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class BusineesChildProxy : Carpa.Net.PageServiceProxy {
        
        public BusineesChildProxy() : 
                base("CarpaServer/CarpaServer.Common.BusineesChild.ajax") {
        }
        
        public void InterfaceToLog(Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            this.Invoke("InterfaceToLog", new Carpa.Collections.HashObject(), onSuccess, null);
        }
    }
}

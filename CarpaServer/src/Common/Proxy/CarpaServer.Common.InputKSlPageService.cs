/*
 * Proxy that only binds the base page service to its fixed .ajax path and adds no calls of its
 * own.
 */
namespace CarpaServer.Common.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class InputKSlPageServiceProxy : Carpa.Net.PageServiceProxy {
        
        public InputKSlPageServiceProxy() : 
                base("CarpaServer/CarpaServer.Common.InputKSlPageService.ajax") {
        }
    }
}

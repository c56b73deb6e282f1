/*
 * Binds a PageServiceProxy to the VoucherAssistService ajax endpoint path and adds no operations,
 * so every call goes through inherited members.
 */
#pragma warning disable 1591

namespace CarpaServer.AC.Proxy {
    
    
    /// <summary>
    /// VoucherAssistServiceProxy
    /// </summary>
    public class VoucherAssistServiceProxy : Carpa.Net.PageServiceProxy {
        
        public VoucherAssistServiceProxy() : 
                base("CarpaServer/CarpaServer.AC.VoucherAssistService.ajax") {
        }
    }
}

#pragma warning restore 1591

/*
 * Proxy that only binds the base page service to its fixed .ajax path and adds no calls.
 */
namespace CarpaServer.Finance.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class FrmAcOverPeriodOkServiceProxy : Carpa.Net.PageServiceProxy {
        
        public FrmAcOverPeriodOkServiceProxy() : 
                base("CarpaServer/CarpaServer.Finance.FrmAcOverPeriodOkService.ajax") {
        }
    }
}

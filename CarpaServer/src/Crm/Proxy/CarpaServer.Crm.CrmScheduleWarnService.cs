/*
 * Proxy that only binds the base page service to its fixed .ajax path and adds no calls.
 */
namespace CarpaServer.Crm.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class CrmScheduleWarnServiceProxy : Carpa.Net.PageServiceProxy {
        
        public CrmScheduleWarnServiceProxy() : 
                base("CarpaServer/CarpaServer.Crm.CrmScheduleWarnService.ajax") {
        }
    }
}

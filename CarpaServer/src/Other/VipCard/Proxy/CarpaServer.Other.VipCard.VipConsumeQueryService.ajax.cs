/*
 * Binds a ReportPageServiceProxy, imported from AllaLia.Report.Proxy, to the
 * VipConsumeQueryService ajax endpoint, and declares no operations of its own.
 */
#pragma warning disable 1591

namespace CarpaServer.Other.VipCard.Proxy {
    using AllaLia.Report.Proxy;
    
    
    /// <summary>
    /// VipConsumeQueryServiceProxy
    /// </summary>
    public class VipConsumeQueryServiceProxy : ReportPageServiceProxy {
        
        public VipConsumeQueryServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.VipCard.VipConsumeQueryService.ajax") {
        }
    }
}

#pragma warning restore 1591

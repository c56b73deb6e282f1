/*
 * Binds a ReportPageServiceProxy to the SaleDetailColletPtypeService ajax endpoint and declares no
 * operations of its own; all behaviour comes from the base class.
 */
#pragma warning disable 1591

namespace CarpaServer.Report.Proxy {
    using AllaLia.Report.Proxy;
    
    
    /// <summary>
    /// SaleDetailColletPtypeServiceProxy
    /// </summary>
    public class SaleDetailColletPtypeServiceProxy : ReportPageServiceProxy {
        
        public SaleDetailColletPtypeServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.SaleDetailColletPtypeService.ajax") {
        }
    }
}

#pragma warning restore 1591

/*
 * Proxy that adds no calls and only binds the ReportPageServiceProxy base to this query's .ajax
 * path.
 */
namespace CarpaServer.Other.Proxy {
    using Carpa.Net;
    
    
    public class BtypeProfitQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        
        public BtypeProfitQueryServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.BtypeProfitQueryService.ajax") {
        }
    }
}

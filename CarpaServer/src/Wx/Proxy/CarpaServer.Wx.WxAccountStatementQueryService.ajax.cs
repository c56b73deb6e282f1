/*
 * Gives client code a PageServiceProxy bound to the WxAccountStatementQueryService ajax endpoint,
 * adding no operations beyond the base class.
 */
#pragma warning disable 1591

namespace CarpaServer.Wx.Proxy {
    
    
    /// <summary>
    /// WxAccountStatementQueryServiceProxy
    /// </summary>
    public class WxAccountStatementQueryServiceProxy : Carpa.Net.PageServiceProxy {
        
        public WxAccountStatementQueryServiceProxy() : 
                base("CarpaServer/CarpaServer.Wx.WxAccountStatementQueryService.ajax") {
        }
    }
}

#pragma warning restore 1591

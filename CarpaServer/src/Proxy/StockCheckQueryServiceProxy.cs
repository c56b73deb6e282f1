/*
 * Sends ktypeID under the key "ktypeID" to GetCheckDate and hands the resulting IList to
 * onSuccess; unlike the other proxies, it derives from ReportPageServiceProxy.
 */
namespace CarpaServer.Proxy { 
    
    
    public class StockCheckQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        
        public StockCheckQueryServiceProxy() : 
                base("CarpaServer/CarpaServer.StockCheckQueryService.ajax") {
        }
        
        public void GetCheckDate(string ktypeID, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("GetCheckDate", new Carpa.Collections.HashObject(new string[] {
                        "ktypeID"}, new object[] {
                        ktypeID}), onSuccess, null);
        }
    }
}

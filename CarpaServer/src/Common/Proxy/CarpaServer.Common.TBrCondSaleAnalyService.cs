/*
 * Proxy with one call, SavaData, which sends a flag, an etype id and a date range, and reports
 * completion through onSuccess.
 */
namespace CarpaServer.Common.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class TBrCondSaleAnalyServiceProxy : Carpa.Net.PageServiceProxy {
        
        public TBrCondSaleAnalyServiceProxy() : 
                base("CarpaServer/CarpaServer.Common.TBrCondSaleAnalyService.ajax") {
        }
        
        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            // The dates go through as strings unchanged, so their format is whatever the caller
            // supplies; nothing here parses or checks them.
            this.Invoke("SavaData", new Carpa.Collections.HashObject(new string[] {
                        "isCheck",
                        "etypeID",
                        "beginDate",
                        "endDate"}, new object[] {
                        isCheck,
                        etypeID,
                        beginDate,
                        endDate}), onSuccess, null);
        }
    }
}

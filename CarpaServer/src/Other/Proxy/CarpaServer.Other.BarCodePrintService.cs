/*
 * Proxy for a barcode printing service, built on BaseReportPageServiceProxy, with four remote
 * lookups keyed by product id. GetMultBarCodeString also takes a unit id and yields a string,
 * GetUnitRelation yields a hash, and GetBarCode and GetBarCodeList yield lists. Every lookup has a
 * callback overload and a returning overload that send identical argument hashes, so a caller can
 * switch between the two forms without changing what the service receives.
 */
namespace CarpaServer.Other.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class BarCodePrintServiceProxy : AllaLia.Report.Proxy.BaseReportPageServiceProxy {
        
        public BarCodePrintServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.BarCodePrintService.ajax") {
        }
        
        /// <summary>
        /// ptypeId and unitID are sent under keys spelled exactly like the parameters, mixed casing
        /// included, and in the same order in both arrays.
        /// </summary>
        public void GetMultBarCodeString(string ptypeId, string unitID, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) {
            this.Invoke<string>("GetMultBarCodeString", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId",
                        "unitID"}, new object[] {
                        ptypeId,
                        unitID}), onSuccess, null);
        }
        
        public string GetMultBarCodeString(string ptypeId, string unitID) {
            return this.Invoke<string>("GetMultBarCodeString", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId",
                        "unitID"}, new object[] {
                        ptypeId,
                        unitID}));
        }
        
        /// <summary>
        /// Only ptypeId is sent; the hash delivered to onSuccess is whatever the service builds.
        /// </summary>
        public void GetUnitRelation(string ptypeId, Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("GetUnitRelation", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId"}, new object[] {
                        ptypeId}), onSuccess, null);
        }
        
        public IHashObject GetUnitRelation(string ptypeId) {
            // Returning form of GetUnitRelation; the argument hash is the same as in the callback
            // form.
            return this.Invoke<IHashObject>("GetUnitRelation", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId"}, new object[] {
                        ptypeId}));
        }
        
        /// <summary>
        /// 如果没有数据，返回null
        /// 
        ///<-param name="ptypeId"</---field name="ptypeId"
        /// </summary>
        public void GetBarCode(string ptypeId, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetBarCode", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId"}, new object[] {
                        ptypeId}), onSuccess, null);
        }
        
        /// <summary>
        /// 如果没有数据，返回null
        /// 
        ///<-param name="ptypeId"</---field name="ptypeId"
        /// </summary>
        public System.Collections.IList GetBarCode(string ptypeId) {
            return this.Invoke<System.Collections.IList>("GetBarCode", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId"}, new object[] {
                        ptypeId}));
        }
        
        /// <summary>
        /// GetBarCodeList sends the same "ptypeId" key as GetBarCode; the only difference between
        /// the two requests is the remote method name string.
        /// </summary>
        public void GetBarCodeList(string ptypeId, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetBarCodeList", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId"}, new object[] {
                        ptypeId}), onSuccess, null);
        }
        
        public System.Collections.IList GetBarCodeList(string ptypeId) {
            return this.Invoke<System.Collections.IList>("GetBarCodeList", new Carpa.Collections.HashObject(new string[] {
                        "ptypeId"}, new object[] {
                        ptypeId}));
        }
    }
}

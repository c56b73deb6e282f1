/*
 * Proxy for a batch product-selection service with two remote calls: GetListByBatch returns a list
 * and CheckRepeatPtype returns a hash. Each call has a callback overload and a returning overload,
 * and all four send the caller's hash under the same key "obj".
 */
namespace CarpaServer.Common.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class FrmGetBatchPtypeServiceProxy : Carpa.Net.PageServiceProxy {
        
        public FrmGetBatchPtypeServiceProxy() : 
                base("CarpaServer/CarpaServer.Common.FrmGetBatchPtypeService.ajax") {
        }
        
        public void GetListByBatch(IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetListByBatch", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        public System.Collections.IList GetListByBatch(IHashObject obj) {
            return this.Invoke<System.Collections.IList>("GetListByBatch", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}));
        }
        
        /// <summary>
        /// The hash passed in is wrapped, not merged: it becomes the single value of "obj" inside a
        /// new HashObject.
        /// </summary>
        public void CheckRepeatPtype(IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("CheckRepeatPtype", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        public IHashObject CheckRepeatPtype(IHashObject obj) {
            return this.Invoke<IHashObject>("CheckRepeatPtype", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}));
        }
    }
}

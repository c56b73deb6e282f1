/*
 * Proxy for an apply-bill page service that is built on BaseBillServiceProxy rather than
 * PageServiceProxy directly, with the service path passed up through that base's constructor.
 * IsNotAccept sends a vchcode and yields a bool, and UpdateDlyRation sends a data hash and yields
 * a hash. Each comes in a callback form and a returning form that send identical arguments.
 */
namespace CarpaServer.Bill.Proxy {
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class ApplyBillPageServiceProxy : BaseBillServiceProxy {
        
        public ApplyBillPageServiceProxy() : 
                base("CarpaServer/CarpaServer.Bill.ApplyBillPageService.ajax") {
        }
        
        /// <summary>
        /// The int vchcode is boxed into the object array and sent under the key "vchcode".
        /// </summary>
        public void IsNotAccept(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            this.Invoke<bool>("IsNotAccept", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess, null);
        }
        
        public bool IsNotAccept(int vchcode) {
            return this.Invoke<bool>("IsNotAccept", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// 在申购入库单全责经办的情况下，经办、部门、职员、对方部门、对方职员联动
        /// 
        ///<-param name="data"</---field name="data"
        /// </summary>
        public void UpdateDlyRation(IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("UpdateDlyRation", new Carpa.Collections.HashObject(new string[] {
                        "data"}, new object[] {
                        data}), onSuccess, null);
        }
        
        /// <summary>
        /// 在申购入库单全责经办的情况下，经办、部门、职员、对方部门、对方职员联动
        /// 
        ///<-param name="data"</---field name="data"
        /// </summary>
        public IHashObject UpdateDlyRation(IHashObject data) {
            // Returns the hash that Invoke produces for the same "data" argument the callback
            // overload sends.
            return this.Invoke<IHashObject>("UpdateDlyRation", new Carpa.Collections.HashObject(new string[] {
                        "data"}, new object[] {
                        data}));
        }
    }
}

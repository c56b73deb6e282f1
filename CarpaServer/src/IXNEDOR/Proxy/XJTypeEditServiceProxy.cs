/*
 * Wraps the XJTypeEditService endpoint. Each method builds a HashObject from matching key and
 * value arrays and hands it to the inherited Invoke under the remote method name. Only
 * IsXJtypeUsed has a blocking overload; every other call returns void and reports through
 * onSuccess. No fields are declared, so calls carry no shared state on this side.
 */
namespace CarpaServer.IXNEDOR.Proxy { 
    using CarpaServer.IXNEDOR;
    
    
    public class XJTypeEditServiceProxy : Carpa.Net.PageServiceProxy {
        
        public XJTypeEditServiceProxy() : 
                base("CarpaServer/CarpaServer.IXNEDOR.XJTypeEditService.ajax") {
        }
        
        /// <summary>
        /// Same method name, key and bool result as CanBeClass in AtypeEditServiceProxy; only the
        /// endpoint path differs.
        /// </summary>
        public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("CanBeClass", new Carpa.Collections.HashObject(new string[] {
                        "typeId"}, new object[] {
                        typeId}), onSuccess, null);
        }
        
        /// <summary>
        /// Unlike the Atype CheckBaseInfo, which sends an IHashObject, this sends a single string
        /// under "xjTypeId".
        /// </summary>
        public void CheckBaseInfo(string xjTypeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("CheckBaseInfo", new Carpa.Collections.HashObject(new string[] {
                        "xjTypeId"}, new object[] {
                        xjTypeId}), onSuccess, null);
        }
        
        public void SaveXJJtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("SaveXJJtypeDataCreate", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        /// <summary>
        /// Takes the non-generic handler, so no typed result comes back, unlike
        /// SaveXJJtypeDataCreate.
        /// </summary>
        public void SaveXJJtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            base.Invoke("SaveXJJtypeDataModify", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        /// <summary>
        /// Both strings go out unchanged under "xjtypeid" and "flag". The result is an untyped
        /// IList.
        /// </summary>
        public void GetMenOrPtype(string xjtypeid, string flag, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("GetMenOrPtype", new Carpa.Collections.HashObject(new string[] {
                        "xjtypeid",
                        "flag"}, new object[] {
                        xjtypeid,
                        flag}), onSuccess, null);
        }
        
        public void IsXJtypeUsed(string xjtypeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("IsXJtypeUsed", new Carpa.Collections.HashObject(new string[] {
                        "xjtypeid"}, new object[] {
                        xjtypeid}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form, returning the bool directly.
        /// </summary>
        public bool IsXJtypeUsed(string xjtypeid) {
            return base.Invoke<bool>("IsXJtypeUsed", new Carpa.Collections.HashObject(new string[] {
                        "xjtypeid"}, new object[] {
                        xjtypeid}));
        }
    }
}

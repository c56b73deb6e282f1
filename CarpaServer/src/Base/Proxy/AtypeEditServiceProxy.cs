/*
 * Wraps the AtypeEditService endpoint named in the constructor for client code. Each method packs
 * its arguments into a HashObject, built from a key array and a value array listed in the same
 * order, and passes it with the remote method name as a string to the inherited Invoke. Five
 * methods return void and deliver their result to onSuccess. The second GetAtypeRelateCount
 * overload instead returns the value from Invoke<int>. The class declares no fields, so no call
 * here depends on another having run first.
 */
namespace CarpaServer.Base.Proxy { 
    using CarpaServer.Base;
    
    
    public class AtypeEditServiceProxy : Carpa.Net.PageServiceProxy {
        
        /// <summary>
        /// Every method in the class relies on this .ajax path to choose which server service
        /// receives its calls.
        /// </summary>
        public AtypeEditServiceProxy() : 
                base("CarpaServer/CarpaServer.Base.AtypeEditService.ajax") {
        }
        
        /// <summary>
        /// The key string "objCheck" is what goes over the wire, apart from the C# parameter name,
        /// so renaming the parameter alone changes nothing remotely.
        /// </summary>
        public void CheckBaseInfo(Carpa.Collections.IHashObject objCheck, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("CheckBaseInfo", new Carpa.Collections.HashObject(new string[] {
                        "objCheck"}, new object[] {
                        objCheck}), onSuccess, null);
        }
        
        public void SaveAtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("SaveAtypeDataCreate", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        /// <summary>
        /// Takes the non-generic handler, so the caller gets no typed result, unlike
        /// SaveAtypeDataCreate, which receives an IHashObject.
        /// </summary>
        public void SaveAtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            base.Invoke("SaveAtypeDataModify", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("CanBeClass", new Carpa.Collections.HashObject(new string[] {
                        "typeId"}, new object[] {
                        typeId}), onSuccess, null);
        }
        
        public void GetAtypeRelateCount(string atypeId, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke("GetAtypeRelateCount", new Carpa.Collections.HashObject(new string[] {
                        "atypeId"}, new object[] {
                        atypeId}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking counterpart of the overload above, with the same method name and key, returning
        /// the count directly instead of through a callback.
        /// </summary>
        public int GetAtypeRelateCount(string atypeId) {
            return base.Invoke<int>("GetAtypeRelateCount", new Carpa.Collections.HashObject(new string[] {
                        "atypeId"}, new object[] {
                        atypeId}));
        }
    }
}

/*
 * Wraps the PosAccreditRightService ajax endpoint so client code can call its operations by name.
 * Each wrapper packs its arguments into a HashObject keyed by the parameter names and passes it to
 * the inherited Invoke. IsSonNuber has both a callback form and a direct-return form.
 * GetBaseInfoDataSource, GetService and SetBaseRight are offered only with a callback.
 */
#pragma warning disable 1591

namespace CarpaServer.Base.Proxy {
    
    
    /// <summary>
    /// PosAccreditRightServiceProxy
    /// </summary>
    public class PosAccreditRightServiceProxy : Carpa.Net.PageServiceProxy {
        
        public PosAccreditRightServiceProxy() : 
                base("CarpaServer/CarpaServer.Base.PosAccreditRightService.ajax") {
        }
        
        /// <summary>
        /// IsSonNuber(string, string, string)
        /// </summary>
        public void IsSonNuber(string parid, string tabName, string typeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Keys and values are listed in matching order (parid, tabName, typeid), and the bool
            // result reaches onSuccess.
            this.Invoke<bool>("IsSonNuber", new Carpa.Collections.HashObject(new string[] {
                        "parid",
                        "tabName",
                        "typeid"}, new object[] {
                        parid,
                        tabName,
                        typeid}), onSuccess);
        }
        
        /// <summary>
        /// IsSonNuber(string, string, string)
        /// </summary>
        public bool IsSonNuber(string parid, string tabName, string typeid) {
            // Sends the same request as the callback form, but the bool comes back as this
            // method's return value.
            return this.Invoke<bool>("IsSonNuber", new Carpa.Collections.HashObject(new string[] {
                        "parid",
                        "tabName",
                        "typeid"}, new object[] {
                        parid,
                        tabName,
                        typeid}));
        }
        
        /// <summary>
        /// GetBaseInfoDataSource(IHashObject)
        /// </summary>
        public void GetBaseInfoDataSource(Carpa.Collections.IHashObject objParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // The caller's IHashObject is nested whole under the single key objParams rather than
            // spread into separate entries.
            this.Invoke<System.Collections.IList>("GetBaseInfoDataSource", new Carpa.Collections.HashObject(new string[] {
                        "objParams"}, new object[] {
                        objParams}), onSuccess);
        }
        
        /// <summary>
        /// GetService()
        /// </summary>
        public void GetService(Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            // Sends an empty HashObject because the operation takes no arguments; the non-generic
            // Invoke delivers no typed result.
            this.Invoke("GetService", new Carpa.Collections.HashObject(), onSuccess);
        }
        
        /// <summary>
        /// SetBaseRight(IHashObject)
        /// </summary>
        public void SetBaseRight(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // obj is wrapped under one key, and the int result reaches onSuccess.
            this.Invoke<int>("SetBaseRight", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess);
        }
    }
}

#pragma warning restore 1591

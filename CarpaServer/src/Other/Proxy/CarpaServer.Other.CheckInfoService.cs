/*
 * Proxy for a check-info service that loads detail lists, checks whether a bill exists or has
 * changed, saves check records, and looks up barcodes. Each method forwards one remote call by
 * name and packs its arguments into a fresh HashObject. Some methods have only a callback form,
 * while GetVchType, BillExist, BillChange, GetOperatorIdAndSaveData and IsUnique also have a
 * returning form. The three save methods use the untyped Invoke and give back no result value. The
 * class keeps no state of its own between calls.
 */
namespace CarpaServer.Other.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class CheckInfoServiceProxy : Carpa.Net.PageServiceProxy {
        
        public CheckInfoServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.CheckInfoService.ajax") {
        }
        
        /// <summary>
        /// GetDatasource2 and LoadVchSnDetails both send the caller's hash under the key
        /// "queryParams" and differ only in the remote method name.
        /// </summary>
        public void GetDatasource2(IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetDatasource2", new Carpa.Collections.HashObject(new string[] {
                        "queryParams"}, new object[] {
                        queryParams}), onSuccess, null);
        }
        
        public void LoadVchSnDetails(IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("LoadVchSnDetails", new Carpa.Collections.HashObject(new string[] {
                        "queryParams"}, new object[] {
                        queryParams}), onSuccess, null);
        }
        
        /// <summary>
        /// 取库存盘点单详情
        /// 
        ///<-param name="vchcode"</---field name="vchcode"
        ///<-param name="vchtype"</---field name="vchtype"
        /// </summary>
        public void LoadCheckInfoSnDetails(int vchcode, int vchtype, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // vchcode and vchtype are both ints, boxed in that order; changing the values array
            // without the keys array would send each value under the other's name.
            this.Invoke<System.Collections.IList>("LoadCheckInfoSnDetails", new Carpa.Collections.HashObject(new string[] {
                        "vchcode",
                        "vchtype"}, new object[] {
                        vchcode,
                        vchtype}), onSuccess, null);
        }
        
        /// <summary>
        /// This call takes no arguments, so an empty HashObject is sent; the string result goes to
        /// onSuccess.
        /// </summary>
        public void GetVchType(Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) {
            this.Invoke<string>("GetVchType", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        
        public string GetVchType() {
            // Returning form of the same empty-argument call.
            return this.Invoke<string>("GetVchType", new Carpa.Collections.HashObject());
        }
        
        /// <summary>
        /// The key here is "vchCode" with a capital C, unlike "vchcode" in LoadCheckInfoSnDetails;
        /// each literal is sent exactly as written.
        /// </summary>
        public void BillExist(int vchCode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            this.Invoke<bool>("BillExist", new Carpa.Collections.HashObject(new string[] {
                        "vchCode"}, new object[] {
                        vchCode}), onSuccess, null);
        }
        
        public bool BillExist(int vchCode) {
            return this.Invoke<bool>("BillExist", new Carpa.Collections.HashObject(new string[] {
                        "vchCode"}, new object[] {
                        vchCode}));
        }
        
        /// <summary>
        /// Three ints go out in the order vchCode, zDlyOrder, vchType, and a bool comes back.
        /// </summary>
        public void BillChange(int vchCode, int zDlyOrder, int vchType, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            this.Invoke<bool>("BillChange", new Carpa.Collections.HashObject(new string[] {
                        "vchCode",
                        "zDlyOrder",
                        "vchType"}, new object[] {
                        vchCode,
                        zDlyOrder,
                        vchType}), onSuccess, null);
        }
        
        public bool BillChange(int vchCode, int zDlyOrder, int vchType) {
            return this.Invoke<bool>("BillChange", new Carpa.Collections.HashObject(new string[] {
                        "vchCode",
                        "zDlyOrder",
                        "vchType"}, new object[] {
                        vchCode,
                        zDlyOrder,
                        vchType}));
        }
        
        /// <summary>
        /// SaveCheckData sends a list and a hash together as two separate keys, "iList" and "obj";
        /// onSuccess is untyped because no value is returned.
        /// </summary>
        public void SaveCheckData(System.Collections.IList iList, IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            this.Invoke("SaveCheckData", new Carpa.Collections.HashObject(new string[] {
                        "iList",
                        "obj"}, new object[] {
                        iList,
                        obj}), onSuccess, null);
        }
        
        /// <summary>
        /// SaveCheckInfo and SaveGeneralCheckInfo send the same single "obj" key; only the remote
        /// method name tells them apart.
        /// </summary>
        public void SaveCheckInfo(IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            this.Invoke("SaveCheckInfo", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        public void SaveGeneralCheckInfo(IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            this.Invoke("SaveGeneralCheckInfo", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        /// <summary>
        /// GetCheckInfo and GetCheckInfoDetail likewise share the "obj" key, and both give a list
        /// to onSuccess.
        /// </summary>
        public void GetCheckInfo(IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetCheckInfo", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        public void GetCheckInfoDetail(IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetCheckInfoDetail", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess, null);
        }
        
        /// <summary>
        /// vchCode is a string here, while BillExist and BillChange send it as an int under the
        /// same key name.
        /// </summary>
        public void GetOperatorIdAndSaveData(string vchCode, Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("GetOperatorIdAndSaveData", new Carpa.Collections.HashObject(new string[] {
                        "vchCode"}, new object[] {
                        vchCode}), onSuccess, null);
        }
        
        public IHashObject GetOperatorIdAndSaveData(string vchCode) {
            return this.Invoke<IHashObject>("GetOperatorIdAndSaveData", new Carpa.Collections.HashObject(new string[] {
                        "vchCode"}, new object[] {
                        vchCode}));
        }
        
        /// <summary>
        /// The barcode string is sent unchanged under "barCode", and the answer is a hash rather
        /// than a bool.
        /// </summary>
        public void IsUnique(string barCode, Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("IsUnique", new Carpa.Collections.HashObject(new string[] {
                        "barCode"}, new object[] {
                        barCode}), onSuccess, null);
        }
        
        public IHashObject IsUnique(string barCode) {
            return this.Invoke<IHashObject>("IsUnique", new Carpa.Collections.HashObject(new string[] {
                        "barCode"}, new object[] {
                        barCode}));
        }
    }
}

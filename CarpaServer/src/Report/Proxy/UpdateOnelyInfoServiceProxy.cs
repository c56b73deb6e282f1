/*
 * Proxies UpdateOnelyInfoService through ReportPageServiceProxy, mostly as pairs of overloads. One
 * overload hands the result to a success handler, and the other returns it. Each call packs its
 * arguments into a HashObject keyed by parameter name, with the key and value arrays matched by
 * position. The batch operations UpdateMoneInfo, DeleteMoneInfo, UpQty and UpSn send a whole IList
 * together with an int, while the single-item ones send an id string plus mode. The class keeps no
 * fields, so on this side no call depends on an earlier one.
 */
using System.Collections;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy {
    public class UpdateOnelyInfoServiceProxy : ReportPageServiceProxy {
        /// <summary>
        /// Every call below goes to the service at this path.
        /// </summary>
        public UpdateOnelyInfoServiceProxy() : base("CarpaServer/CarpaServer.Report.UpdateOnelyInfoService.ajax") {}

        /// <summary>
        /// mode is sent as an int value and typeid as a string, and the rows come back as an IList.
        /// </summary>
        public void LoadBrGridData(string typeid, int mode, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("LoadBrGridData", new HashObject(new string[] { "typeid", "mode" }, new object[] { typeid, mode }), onSuccess);
        }

        public IList LoadBrGridData(string typeid, int mode) {
            return Invoke<IList>("LoadBrGridData", new HashObject(new string[] { "typeid", "mode" }, new object[] { typeid, mode }));
        }

        /// <summary>
        /// The entire list travels as one value under "lists". The reply is an IHashObject rather
        /// than a bool or count.
        /// </summary>
        public void UpdateMoneInfo(IList lists, int mode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("UpdateMoneInfo", new HashObject(new string[] { "lists", "mode" }, new object[] { lists, mode }), onSuccess);
        }

        public IHashObject UpdateMoneInfo(IList lists, int mode) {
            return Invoke<IHashObject>("UpdateMoneInfo", new HashObject(new string[] { "lists", "mode" }, new object[] { lists, mode }));
        }

        /// <summary>
        /// isStop and ptypetype are typed as strings, not bool or int, so the caller decides their
        /// textual form before sending.
        /// </summary>
        public void UpdateOnelyInfo(string szTypeid, string isStop, string ptypetype, int mode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("UpdateOnelyInfo", new HashObject(new string[] { "szTypeid", "isStop", "ptypetype", "mode" }, new object[] { szTypeid, isStop, ptypetype, mode }), onSuccess);
        }

        public IHashObject UpdateOnelyInfo(string szTypeid, string isStop, string ptypetype, int mode) {
            return Invoke<IHashObject>("UpdateOnelyInfo", new HashObject(new string[] { "szTypeid", "isStop", "ptypetype", "mode" }, new object[] { szTypeid, isStop, ptypetype, mode }));
        }

        /// <summary>
        /// Matches UpdateMoneInfo in shape, with the same keys and the same result type. Only the
        /// method name string tells the two calls apart.
        /// </summary>
        public void DeleteMoneInfo(IList lists, int mode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("DeleteMoneInfo", new HashObject(new string[] { "lists", "mode" }, new object[] { lists, mode }), onSuccess);
        }

        public IHashObject DeleteMoneInfo(IList lists, int mode) {
            return Invoke<IHashObject>("DeleteMoneInfo", new HashObject(new string[] { "lists", "mode" }, new object[] { lists, mode }));
        }

        /// <summary>
        /// Unlike UpdateOnelyInfo, this sends only szTypeid and mode.
        /// </summary>
        public void DeleteOnelyInfo(string szTypeid, int mode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("DeleteOnelyInfo", new HashObject(new string[] { "szTypeid", "mode" }, new object[] { szTypeid, mode }), onSuccess);
        }

        public IHashObject DeleteOnelyInfo(string szTypeid, int mode) {
            return Invoke<IHashObject>("DeleteOnelyInfo", new HashObject(new string[] { "szTypeid", "mode" }, new object[] { szTypeid, mode }));
        }

        /// <summary>
        /// FUpdatePtypeQtyToErp and UpdatePtypeQty take identical arguments and differ only in the
        /// method name sent.
        /// </summary>
        public void FUpdatePtypeQtyToErp(string vchcode, int vchtype, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("FUpdatePtypeQtyToErp", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }), onSuccess);
        }

        public bool FUpdatePtypeQtyToErp(string vchcode, int vchtype) {
            return Invoke<bool>("FUpdatePtypeQtyToErp", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }));
        }

        public void UpdatePtypeQty(string vchcode, int vchtype, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("UpdatePtypeQty", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }), onSuccess);
        }

        public bool UpdatePtypeQty(string vchcode, int vchtype) {
            return Invoke<bool>("UpdatePtypeQty", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }));
        }

        /// <summary>
        /// Here the int is keyed "index", not "mode", so copying the UpdateMoneInfo call shape
        /// would send the wrong key.
        /// </summary>
        public void UpQty(IList lists, int index, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("UpQty", new HashObject(new string[] { "lists", "index" }, new object[] { lists, index }), onSuccess);
        }

        public IHashObject UpQty(IList lists, int index) {
            return Invoke<IHashObject>("UpQty", new HashObject(new string[] { "lists", "index" }, new object[] { lists, index }));
        }

        public void UpSn(IList lists, int index, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("UpSn", new HashObject(new string[] { "lists", "index" }, new object[] { lists, index }), onSuccess);
        }

        public IHashObject UpSn(IList lists, int index) {
            return Invoke<IHashObject>("UpSn", new HashObject(new string[] { "lists", "index" }, new object[] { lists, index }));
        }

        /// <summary>
        /// Five values are sent, and vchtype is the only non-string, so the object array boxes it
        /// as an int.
        /// </summary>
        public void UpdateSn(string vchcode, int vchtype, string state, string RedWord, string SnType, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("UpdateSn", new HashObject(new string[] { "vchcode", "vchtype", "state", "RedWord", "SnType" }, new object[] { vchcode, vchtype, state, RedWord, SnType }), onSuccess);
        }

        public bool UpdateSn(string vchcode, int vchtype, string state, string RedWord, string SnType) {
            return Invoke<bool>("UpdateSn", new HashObject(new string[] { "vchcode", "vchtype", "state", "RedWord", "SnType" }, new object[] { vchcode, vchtype, state, RedWord, SnType }));
        }

        /// <summary>
        /// name is the only argument, and the configuration value comes back as a string.
        /// </summary>
        public void GetErpConfig(string name, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetErpConfig", new HashObject(new string[] { "name" }, new object[] { name }), onSuccess);
        }

        public string GetErpConfig(string name) {
            return Invoke<string>("GetErpConfig", new HashObject(new string[] { "name" }, new object[] { name }));
        }

        /// <summary>
        /// Uses the non-generic Invoke, so neither overload delivers the configuration to the
        /// caller as a typed value.
        /// </summary>
        public void GetAllErpConfig(WebServiceSucceedEventHandler onSuccess) {
            Invoke("GetAllErpConfig", new HashObject(), onSuccess);
        }

        public void GetAllErpConfig() {
            Invoke("GetAllErpConfig", new HashObject());
        }

        /// <summary>
        /// Takes no arguments. The bool reply goes to onSuccess, or in the overload below it is
        /// returned.
        /// </summary>
        public void IsERPBind(WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("IsERPBind", new HashObject(), onSuccess);
        }

        public bool IsERPBind() {
            return Invoke<bool>("IsERPBind", new HashObject());
        }


    }
}

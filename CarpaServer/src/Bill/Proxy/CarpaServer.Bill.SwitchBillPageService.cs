/*
 * Proxy for a switch-bill page service, derived from BaseBillServiceProxy, whose methods each
 * forward one named remote call. Only CheckComOth has both a callback overload and a returning
 * overload. LoadGridData, CheckStopPtype, GetBomChildType and GetBomObj exist only with an
 * onSuccess handler, so their callers get results solely through the handler. A fresh argument
 * hash is built for each call, keyed by the parameter names.
 */
namespace CarpaServer.Bill.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class SwitchBillPageServiceProxy : BaseBillServiceProxy {
        
        public SwitchBillPageServiceProxy() : 
                base("CarpaServer/CarpaServer.Bill.SwitchBillPageService.ajax") {
        }
        
        /// <summary>
        /// szCon is sent as a plain string under the key "szCon"; nothing here builds or checks it.
        /// </summary>
        public void LoadGridData(string szCon, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("LoadGridData", new Carpa.Collections.HashObject(new string[] {
                        "szCon"}, new object[] {
                        szCon}), onSuccess, null);
        }
        
        /// <summary>
        /// 判断商品是否同一品牌
        /// 
        ///<-param name="ptypeid"</---field name="ptypeid"
        ///<-param name="btypeid"</---field name="btypeid"
        /// </summary>
        public void CheckComOth(string ptypeid, string btypeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // ptypeid and btypeid are listed in the same order in both arrays, so the first key
            // pairs with the first value.
            this.Invoke<bool>("CheckComOth", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid",
                        "btypeid"}, new object[] {
                        ptypeid,
                        btypeid}), onSuccess, null);
        }
        
        /// <summary>
        /// 判断商品是否同一品牌
        /// 
        ///<-param name="ptypeid"</---field name="ptypeid"
        ///<-param name="btypeid"</---field name="btypeid"
        /// </summary>
        public bool CheckComOth(string ptypeid, string btypeid) {
            return this.Invoke<bool>("CheckComOth", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid",
                        "btypeid"}, new object[] {
                        ptypeid,
                        btypeid}));
        }
        
        /// <summary>
        /// CheckStopPtype sends one int under "nId" and gives the handler an int result.
        /// </summary>
        public void CheckStopPtype(int nId, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            this.Invoke<int>("CheckStopPtype", new Carpa.Collections.HashObject(new string[] {
                        "nId"}, new object[] {
                        nId}), onSuccess, null);
        }
        
        public void GetBomChildType(IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            this.Invoke<System.Collections.IList>("GetBomChildType", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        /// <summary>
        /// An empty HashObject is sent because this call passes no arguments; the handler receives
        /// a hash.
        /// </summary>
        public void GetBomObj(Carpa.Net.WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            this.Invoke<IHashObject>("GetBomObj", new Carpa.Collections.HashObject(), onSuccess, null);
        }
    }
}

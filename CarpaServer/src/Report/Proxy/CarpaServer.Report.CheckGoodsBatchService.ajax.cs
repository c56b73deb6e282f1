/*
 * Client-side proxy for the CheckGoodsBatchService ajax endpoint. Every method packs its arguments
 * into a Carpa HashObject whose key strings mirror the parameter names, then calls the inherited
 * Invoke with the server operation name as a string. GetCheckGoodsBatch,
 * GetAllGoodsBatchKuCunData, CheckSnExist and GetPgDetailData come in pairs: one overload delivers
 * the result to an onSuccess callback and the other returns it. CheckPtypeJobNumber,
 * ModInitGoodsStocks and DeleteInitGoodsStocks exist only in the callback form.
 */
#pragma warning disable 1591

namespace CarpaServer.Report.Proxy {
    
    
    /// <summary>
    /// CheckGoodsBatchServiceProxy
    /// </summary>
    public class CheckGoodsBatchServiceProxy : Carpa.Net.PageServiceProxy {
        
        /// <summary>
        /// This path, handed to the base class, is the only configuration the proxy supplies; the
        /// class itself keeps no fields.
        /// </summary>
        public CheckGoodsBatchServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.CheckGoodsBatchService.ajax") {
        }
        
        /// <summary>
        /// GetCheckGoodsBatch(IHashObject)
        /// </summary>
        public void GetCheckGoodsBatch(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // param is not unpacked: the whole IHashObject travels as the value of one entry named
            // param, and the IList result goes to onSuccess.
            this.Invoke<System.Collections.IList>("GetCheckGoodsBatch", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess);
        }
        
        /// <summary>
        /// GetCheckGoodsBatch(IHashObject)
        /// </summary>
        public System.Collections.IList GetCheckGoodsBatch(Carpa.Collections.IHashObject param) {
            // Sends the same request as the callback overload above, but the IList comes back as
            // the return value instead.
            return this.Invoke<System.Collections.IList>("GetCheckGoodsBatch", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
        
        /// <summary>
        /// GetAllGoodsBatchKuCunData(IHashObject)
        /// </summary>
        public void GetAllGoodsBatchKuCunData(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // Has the same shape as GetCheckGoodsBatch, with one param entry and an IList result,
            // but names the GetAllGoodsBatchKuCunData operation.
            this.Invoke<System.Collections.IList>("GetAllGoodsBatchKuCunData", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess);
        }
        
        /// <summary>
        /// GetAllGoodsBatchKuCunData(IHashObject)
        /// </summary>
        public System.Collections.IList GetAllGoodsBatchKuCunData(Carpa.Collections.IHashObject param) {
            // Return-value form; both overloads pass the same operation name string, so a rename
            // has to touch both.
            return this.Invoke<System.Collections.IList>("GetAllGoodsBatchKuCunData", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
        
        /// <summary>
        /// CheckPtypeJobNumber(IHashObject)
        /// </summary>
        public void CheckPtypeJobNumber(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Only a callback form exists, so callers wanting the bool must handle it in
            // onSuccess; the argument goes under the key obj.
            this.Invoke<bool>("CheckPtypeJobNumber", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess);
        }
        
        /// <summary>
        /// ModInitGoodsStocks(IHashObject)
        /// </summary>
        public void ModInitGoodsStocks(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // Here the result is typed as IHashObject rather than a list or scalar; the caller's
            // obj is wrapped under one key, as elsewhere.
            this.Invoke<Carpa.Collections.IHashObject>("ModInitGoodsStocks", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess);
        }
        
        /// <summary>
        /// DeleteInitGoodsStocks(IHashObject)
        /// </summary>
        public void DeleteInitGoodsStocks(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // Callback-only like ModInitGoodsStocks, but the delivered result is an int.
            this.Invoke<int>("DeleteInitGoodsStocks", new Carpa.Collections.HashObject(new string[] {
                        "obj"}, new object[] {
                        obj}), onSuccess);
        }
        
        /// <summary>
        /// CheckSnExist(string, string, string, string, int)
        /// </summary>
        public void CheckSnExist(string tabname, string ptypeid, string ktypeid, string snstr, int goodsorderid, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // Five entries are built, tabname, ptypeid, ktypeid, snstr and goodsorderid, in that
            // order in both arrays; goodsorderid is boxed as an int, and the int result reaches
            // onSuccess.
            this.Invoke<int>("CheckSnExist", new Carpa.Collections.HashObject(new string[] {
                        "tabname",
                        "ptypeid",
                        "ktypeid",
                        "snstr",
                        "goodsorderid"}, new object[] {
                        tabname,
                        ptypeid,
                        ktypeid,
                        snstr,
                        goodsorderid}), onSuccess);
        }
        
        /// <summary>
        /// CheckSnExist(string, string, string, string, int)
        /// </summary>
        public int CheckSnExist(string tabname, string ptypeid, string ktypeid, string snstr, int goodsorderid) {
            // Builds the same five-entry table as the callback overload; if a parameter is added,
            // keep the key list and value list aligned so each key sits at the same index as its
            // value.
            return this.Invoke<int>("CheckSnExist", new Carpa.Collections.HashObject(new string[] {
                        "tabname",
                        "ptypeid",
                        "ktypeid",
                        "snstr",
                        "goodsorderid"}, new object[] {
                        tabname,
                        ptypeid,
                        ktypeid,
                        snstr,
                        goodsorderid}));
        }
        
        /// <summary>
        /// GetPgDetailData(string, string, int, int, string)
        /// </summary>
        public void GetPgDetailData(string ptypeid, string ktypeid, int oldGoodsOrderID, int pgmancode, string sztab, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // Mixes string and int arguments: ptypeid, ktypeid and sztab are strings, while
            // oldGoodsOrderID and pgmancode are ints; the key oldGoodsOrderID keeps its mixed case
            // exactly as written.
            this.Invoke<System.Collections.IList>("GetPgDetailData", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid",
                        "ktypeid",
                        "oldGoodsOrderID",
                        "pgmancode",
                        "sztab"}, new object[] {
                        ptypeid,
                        ktypeid,
                        oldGoodsOrderID,
                        pgmancode,
                        sztab}), onSuccess);
        }
        
        /// <summary>
        /// GetPgDetailData(string, string, int, int, string)
        /// </summary>
        public System.Collections.IList GetPgDetailData(string ptypeid, string ktypeid, int oldGoodsOrderID, int pgmancode, string sztab) {
            // Return-value counterpart of the call above; it sends the identical five keys and
            // hands back the IList directly.
            return this.Invoke<System.Collections.IList>("GetPgDetailData", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid",
                        "ktypeid",
                        "oldGoodsOrderID",
                        "pgmancode",
                        "sztab"}, new object[] {
                        ptypeid,
                        ktypeid,
                        oldGoodsOrderID,
                        pgmancode,
                        sztab}));
        }
    }
}

#pragma warning restore 1591

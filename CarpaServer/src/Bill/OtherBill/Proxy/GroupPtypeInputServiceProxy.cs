/*
 * Wraps the GroupPtypeInputService endpoint. Every method builds a HashObject from parallel key
 * and value arrays and hands it, with the remote method name string, to the inherited Invoke. Most
 * operations come in pairs: a void overload that reports through onSuccess, and a returning
 * overload that calls Invoke<T> with the same name and keys. GroupPtypeQryDel, GetPriceInfo,
 * SaveToPromoNDX and GetLastNextPromo exist only in callback form. No fields are declared, so
 * nothing in the class ties one call's order to another's.
 */
namespace CarpaServer.Bill.OtherBill.Proxy { 
    
    
    public class GroupPtypeInputServiceProxy : Carpa.Net.PageServiceProxy {
        
        /// <summary>
        /// This path is the only thing that selects the service reached by every call in the class.
        /// </summary>
        public GroupPtypeInputServiceProxy() : 
                base("CarpaServer/CarpaServer.Bill.OtherBill.GroupPtypeInputService.ajax") {
        }
        
        /// <summary>
        /// The key here is "param", while the item-sale and promotion calls below send "parms".
        /// Each method sends exactly the string it lists, so the two spellings must not be swapped.
        /// </summary>
        public void GroupPtypeQryNdx(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("GroupPtypeQryNdx", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess, null);
        }
        
        /// <summary>
        /// Same remote call made blocking: Invoke&lt;IHashObject&gt; returns the result instead of
        /// calling back.
        /// </summary>
        public Carpa.Collections.IHashObject GroupPtypeQryNdx(Carpa.Collections.IHashObject param) {
            return base.Invoke<Carpa.Collections.IHashObject>("GroupPtypeQryNdx", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}));
        }
        
        /// <summary>
        /// Callback form only. The result arrives as a non-generic IList, whose element types this
        /// code does not fix.
        /// </summary>
        public void GroupPtypeQryDel(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("GroupPtypeQryDel", new Carpa.Collections.HashObject(new string[] {
                        "param"}, new object[] {
                        param}), onSuccess, null);
        }
        
        public void ItemSaleInsert(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("ItemSaleInsert", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form of ItemSaleInsert, with the same name and "parms" key.
        /// </summary>
        public Carpa.Collections.IHashObject ItemSaleInsert(Carpa.Collections.IHashObject parms) {
            return base.Invoke<Carpa.Collections.IHashObject>("ItemSaleInsert", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}));
        }
        
        public void ItemSaleDetailInsert(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("ItemSaleDetailInsert", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form of ItemSaleDetailInsert, returning the IHashObject directly.
        /// </summary>
        public Carpa.Collections.IHashObject ItemSaleDetailInsert(Carpa.Collections.IHashObject parms) {
            return base.Invoke<Carpa.Collections.IHashObject>("ItemSaleDetailInsert", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}));
        }
        
        /// <summary>
        /// Uses the non-generic handler, so the callback carries no typed result.
        /// </summary>
        public void DeleteItemSale(string ptypeid, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            base.Invoke("DeleteItemSale", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid"}, new object[] {
                        ptypeid}), onSuccess, null);
        }
        
        /// <summary>
        /// Calls the Invoke overload with no type argument and no handler. It is the only blocking
        /// method in this class that returns nothing.
        /// </summary>
        public void DeleteItemSale(string ptypeid) {
            base.Invoke("DeleteItemSale", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid"}, new object[] {
                        ptypeid}));
        }
        
        /// <summary>
        /// The name string "CheekItemSale" is sent exactly as spelled. Renaming the C# method does
        /// not change it, but editing the string does.
        /// </summary>
        public void CheekItemSale(string ptypeid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("CheekItemSale", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid"}, new object[] {
                        ptypeid}), onSuccess, null);
        }
        
        public System.Collections.IList CheekItemSale(string ptypeid) {
            return base.Invoke<System.Collections.IList>("CheekItemSale", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid"}, new object[] {
                        ptypeid}));
        }
        
        /// <summary>
        /// ucode is an int that gets boxed into the object array. For example, ptypeid "A" and
        /// ucode 2 go out as "ptypeid" → "A" and "ucode" → 2 because both arrays list them in the
        /// same order.
        /// </summary>
        public void GetUnitPrice(string ptypeid, int ucode, Carpa.Net.WebServiceSucceedEventHandler<object> onSuccess) {
            base.Invoke("GetUnitPrice", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid",
                        "ucode"}, new object[] {
                        ptypeid,
                        ucode}), onSuccess, null);
        }
        
        /// <summary>
        /// Returns plain object, so nothing here converts the price to a numeric type; that is left
        /// to the caller.
        /// </summary>
        public object GetUnitPrice(string ptypeid, int ucode) {
            return base.Invoke<object>("GetUnitPrice", new Carpa.Collections.HashObject(new string[] {
                        "ptypeid",
                        "ucode"}, new object[] {
                        ptypeid,
                        ucode}));
        }
        
        /// <summary>
        /// The int vchcode is boxed into the value array under the key "vchcode".
        /// </summary>
        public void LoadPromoDly(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("LoadPromoDly", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess, null);
        }
        
        public System.Collections.IList LoadPromoDly(int vchcode) {
            return base.Invoke<System.Collections.IList>("LoadPromoDly", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        /// <summary>
        /// Callback form only, with no blocking overload.
        /// </summary>
        public void GetPriceInfo(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("GetPriceInfo", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        /// <summary>
        /// All five strings are forwarded unchanged in parameter order, and the proxy does no
        /// checking of them.
        /// </summary>
        public void IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("IsRepeatRec", new Carpa.Collections.HashObject(new string[] {
                        "tablename",
                        "checkFieldName",
                        "checkFieldValue",
                        "checkFieldType",
                        "sqlAnd"}, new object[] {
                        tablename,
                        checkFieldName,
                        checkFieldValue,
                        checkFieldType,
                        sqlAnd}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form, returning the bool from Invoke&lt;bool&gt;.
        /// </summary>
        public bool IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd) {
            return base.Invoke<bool>("IsRepeatRec", new Carpa.Collections.HashObject(new string[] {
                        "tablename",
                        "checkFieldName",
                        "checkFieldValue",
                        "checkFieldType",
                        "sqlAnd"}, new object[] {
                        tablename,
                        checkFieldName,
                        checkFieldValue,
                        checkFieldType,
                        sqlAnd}));
        }
        
        /// <summary>
        /// Ischeckdel, Ischeckcalss and Ischeckisstop share one shape, keys "cmode" and "typeid"
        /// with a bool result, and differ only in the method name string.
        /// </summary>
        public void Ischeckdel(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("Ischeckdel", new Carpa.Collections.HashObject(new string[] {
                        "cmode",
                        "typeid"}, new object[] {
                        cmode,
                        typeid}), onSuccess, null);
        }
        
        public bool Ischeckdel(string cmode, string typeid) {
            return base.Invoke<bool>("Ischeckdel", new Carpa.Collections.HashObject(new string[] {
                        "cmode",
                        "typeid"}, new object[] {
                        cmode,
                        typeid}));
        }
        
        public void Ischeckcalss(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("Ischeckcalss", new Carpa.Collections.HashObject(new string[] {
                        "cmode",
                        "typeid"}, new object[] {
                        cmode,
                        typeid}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form of Ischeckcalss. Only the method name string distinguishes it from the
        /// neighbouring checks.
        /// </summary>
        public bool Ischeckcalss(string cmode, string typeid) {
            return base.Invoke<bool>("Ischeckcalss", new Carpa.Collections.HashObject(new string[] {
                        "cmode",
                        "typeid"}, new object[] {
                        cmode,
                        typeid}));
        }
        
        public void Ischeckisstop(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("Ischeckisstop", new Carpa.Collections.HashObject(new string[] {
                        "cmode",
                        "typeid"}, new object[] {
                        cmode,
                        typeid}), onSuccess, null);
        }
        
        public bool Ischeckisstop(string cmode, string typeid) {
            return base.Invoke<bool>("Ischeckisstop", new Carpa.Collections.HashObject(new string[] {
                        "cmode",
                        "typeid"}, new object[] {
                        cmode,
                        typeid}));
        }
        
        /// <summary>
        /// Sends the two strings under the keys "typeid" and "oderid" and reports a bool.
        /// </summary>
        public void IsExistPtypeUnit(string typeid, string oderid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke("IsExistPtypeUnit", new Carpa.Collections.HashObject(new string[] {
                        "typeid",
                        "oderid"}, new object[] {
                        typeid,
                        oderid}), onSuccess, null);
        }
        
        public bool IsExistPtypeUnit(string typeid, string oderid) {
            return base.Invoke<bool>("IsExistPtypeUnit", new Carpa.Collections.HashObject(new string[] {
                        "typeid",
                        "oderid"}, new object[] {
                        typeid,
                        oderid}));
        }
        
        /// <summary>
        /// All eight values, including qty and the date and time bounds, are sent as text without
        /// parsing or range checks here. A start later than an end therefore reaches the service
        /// unchanged.
        /// </summary>
        public void PromoPtypeCount(string id, string unit, string qty, string ktype, string stardate, string enddate, string startime, string endtime, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            base.Invoke("PromoPtypeCount", new Carpa.Collections.HashObject(new string[] {
                        "id",
                        "unit",
                        "qty",
                        "ktype",
                        "stardate",
                        "enddate",
                        "startime",
                        "endtime"}, new object[] {
                        id,
                        unit,
                        qty,
                        ktype,
                        stardate,
                        enddate,
                        startime,
                        endtime}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form with the same eight keys in the same order, returning the IList.
        /// </summary>
        public System.Collections.IList PromoPtypeCount(string id, string unit, string qty, string ktype, string stardate, string enddate, string startime, string endtime) {
            return base.Invoke<System.Collections.IList>("PromoPtypeCount", new Carpa.Collections.HashObject(new string[] {
                        "id",
                        "unit",
                        "qty",
                        "ktype",
                        "stardate",
                        "enddate",
                        "startime",
                        "endtime"}, new object[] {
                        id,
                        unit,
                        qty,
                        ktype,
                        stardate,
                        enddate,
                        startime,
                        endtime}));
        }
        
        /// <summary>
        /// Callback form only. Its result, like SavePromoDly's, comes back through an int-typed
        /// handler.
        /// </summary>
        public void SaveToPromoNDX(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke("SaveToPromoNDX", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        public void SavePromoDly(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke("SavePromoDly", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form, returning the int from Invoke&lt;int&gt;.
        /// </summary>
        public int SavePromoDly(Carpa.Collections.IHashObject parms) {
            return base.Invoke<int>("SavePromoDly", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}));
        }
        
        public void LoadPromoNdx(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("LoadPromoNdx", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form, returning the IHashObject for the given vchcode.
        /// </summary>
        public Carpa.Collections.IHashObject LoadPromoNdx(int vchcode) {
            return base.Invoke<Carpa.Collections.IHashObject>("LoadPromoNdx", new Carpa.Collections.HashObject(new string[] {
                        "vchcode"}, new object[] {
                        vchcode}));
        }
        
        public void DoQrySalePromotionManagement(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("DoQrySalePromotionManagement", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
        
        /// <summary>
        /// Blocking form of the query, with the same "parms" key.
        /// </summary>
        public Carpa.Collections.IHashObject DoQrySalePromotionManagement(Carpa.Collections.IHashObject parms) {
            return base.Invoke<Carpa.Collections.IHashObject>("DoQrySalePromotionManagement", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}));
        }
        
        /// <summary>
        /// Callback form only, so this proxy offers no blocking way to fetch this result.
        /// </summary>
        public void GetLastNextPromo(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            base.Invoke("GetLastNextPromo", new Carpa.Collections.HashObject(new string[] {
                        "parms"}, new object[] {
                        parms}), onSuccess, null);
        }
    }
}

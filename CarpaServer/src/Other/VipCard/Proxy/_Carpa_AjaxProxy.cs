/*
 * Client-side proxies that each bind one server service path and turn typed C# calls into named
 * remote calls. Each class passes a fixed endpoint string to its base-class constructor. Each
 * method builds a Carpa HashObject from an array of parameter-name strings and a parallel array of
 * values, then calls the inherited Invoke with a literal method name. Many operations have two
 * overloads: one takes a WebServiceSucceedEventHandler typed to the result and returns void, the
 * other returns Invoke's typed result. No class declares fields, so the only state involved is
 * whatever the base proxies hold.
 */
namespace CarpaServer.Other.VipCard.Proxy {

    /// <summary>
    /// Proxy for the VipDealIntegralStoreEditService endpoint. It offers four operations, each with
    /// a callback overload and a returning overload. Both overloads of an operation send the same
    /// method name and argument keys, so a change to one must be copied to the other or the two
    /// paths will call the server differently.
    /// </summary>
    public class VipDealIntegralStoreEditServiceProxy : Carpa.Net.PageServiceProxy {
        /// <summary>
        /// The endpoint string follows one pattern across this document: "CarpaServer/", then the
        /// proxy's namespace with ".Proxy" dropped, then the class name without the trailing
        /// "Proxy", then ".ajax". Here CarpaServer.Other.VipCard.Proxy plus
        /// VipDealIntegralStoreEditServiceProxy gives
        /// CarpaServer/CarpaServer.Other.VipCard.VipDealIntegralStoreEditService.ajax. Moving or
        /// renaming this class does not change the string, so the path must be edited by hand.
        /// </summary>
        public VipDealIntegralStoreEditServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.VipCard.VipDealIntegralStoreEditService.ajax") {
        }
        
        /// <summary>
        /// GetCardTypeCTF(int cardid,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void GetCardTypeCTF(int cardid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // The remote method is named by this string literal, not by the C# method name.
            // Renaming GetCardTypeCTF in C# leaves the call unchanged, and a typo here is not
            // caught at compile time.
            string method = "GetCardTypeCTF";
            // The key "cardid" is a literal independent of the C# parameter name. It sits at index
            // 0, the same position as its value in argValues, so the two arrays must keep the same
            // length and order.
            string[] argNames = new string[] {
                    "cardid"};
            // The int cardid is boxed into an object array, so any int value, including zero or
            // negative ids, is passed on with no check here.
            object[] argValues = new object[] {
                    cardid};
            // The callback overload gives onSuccess to Invoke together with the args and passes
            // null as the fourth argument. The method itself returns void, so a caller gets the
            // IList only through the handler.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetCardTypeCTF(int cardid)
        /// </summary>
        public System.Collections.IList GetCardTypeCTF(int cardid) {
            // Synchronous twin of the callback overload above. It must send the same method name
            // and key, otherwise the two paths reach different server methods.
            string method = "GetCardTypeCTF";
            string[] argNames = new string[] {
                    "cardid"};
            object[] argValues = new object[] {
                    cardid};
            // Returns Invoke's result typed as a non-generic IList. Callers must cast the items
            // themselves because the element type is not fixed here.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// GetVipInfo(int cardid,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void GetVipInfo(int cardid, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // GetVipInfo takes the same single cardid argument as GetCardTypeCTF but asks Invoke
            // for an IHashObject, a single keyed record, rather than a list.
            string method = "GetVipInfo";
            string[] argNames = new string[] {
                    "cardid"};
            object[] argValues = new object[] {
                    cardid};
            // Invoke's type argument must agree with the handler's type,
            // WebServiceSucceedEventHandler<IHashObject>. Changing one without the other does not
            // compile.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetVipInfo(int cardid)
        /// </summary>
        public Carpa.Collections.IHashObject GetVipInfo(int cardid) {
            // Same name and key as the callback overload. Only the delivery of the result differs.
            string method = "GetVipInfo";
            string[] argNames = new string[] {
                    "cardid"};
            object[] argValues = new object[] {
                    cardid};
            // Returns the IHashObject from Invoke directly. This proxy does not check it for null
            // or for missing keys.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// CheckData(IHashObject checkItem,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void CheckData(Carpa.Collections.IHashObject checkItem, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The caller's IHashObject is not unpacked. It is stored whole as the single value
            // under the key "checkItem", so the server-side fields travel nested inside that one
            // argument.
            string method = "CheckData";
            string[] argNames = new string[] {
                    "checkItem"};
            object[] argValues = new object[] {
                    checkItem};
            // The result of CheckData arrives as an IHashObject through onSuccess. Any verdict is
            // read from that object's keys, which this proxy does not interpret.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// CheckData(IHashObject checkItem)
        /// </summary>
        public Carpa.Collections.IHashObject CheckData(Carpa.Collections.IHashObject checkItem) {
            // Synchronous form of CheckData. It builds the same one-entry HashObject, with
            // checkItem stored as a single value.
            string method = "CheckData";
            string[] argNames = new string[] {
                    "checkItem"};
            object[] argValues = new object[] {
                    checkItem};
            // The checkItem reference is sent as is. Any change to it made after this call is not
            // handled by this proxy.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// DoSave(IHashObject queryParams,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void DoSave(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // DoSave uses the key "queryParams" for its single argument. The same method name is
            // also used by VipCardPLFKServiceProxy, but each proxy sends it to its own endpoint
            // path, so the two calls are distinct.
            string method = "DoSave";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // The callback overload of DoSave returns nothing to its caller. The saved outcome is
            // delivered only as the IHashObject given to onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// DoSave(IHashObject queryParams)
        /// </summary>
        public Carpa.Collections.IHashObject DoSave(Carpa.Collections.IHashObject queryParams) {
            // Returning overload of DoSave. The method string and key match the callback overload.
            string method = "DoSave";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // Returns the IHashObject produced by Invoke.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }


    /// <summary>
    /// Declares no members beyond its constructor. Every call through it goes through
    /// ReportPageServiceProxy, bound to the VipConsumeAnalyseService path.
    /// </summary>
    public class VipConsumeAnalyseServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public VipConsumeAnalyseServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.VipCard.VipConsumeAnalyseService.ajax") {
        }
    }


    /// <summary>
    /// Proxy for VipCardPLFKService. Unlike the first class, DaveData and SavePLPayFee here have
    /// only callback overloads, so they cannot be called for a direct return value.
    /// </summary>
    public class VipCardPLFKServiceProxy : Carpa.Net.PageServiceProxy {
        public VipCardPLFKServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.VipCard.VipCardPLFKService.ajax") {
        }
        
        /// <summary>
        /// GetCardTypeCZYH(string CardTypeID,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void GetCardTypeCZYH(string CardTypeID, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // The key "CardTypeID" keeps its capitalisation. The key string is what gets sent,
            // whatever the C# parameter is called.
            string method = "GetCardTypeCZYH";
            string[] argNames = new string[] {
                    "CardTypeID"};
            // CardTypeID is a string, so null or empty text is boxed and passed without any check
            // in this method.
            object[] argValues = new object[] {
                    CardTypeID};
            // The list result comes back through onSuccess, and null is the fourth Invoke
            // argument, as in the other callback overloads.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetCardTypeCZYH(string CardTypeID)
        /// </summary>
        public System.Collections.IList GetCardTypeCZYH(string CardTypeID) {
            // Synchronous GetCardTypeCZYH. It uses the same name and key as its callback twin.
            string method = "GetCardTypeCZYH";
            string[] argNames = new string[] {
                    "CardTypeID"};
            object[] argValues = new object[] {
                    CardTypeID};
            // Returns the untyped IList from Invoke.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// CheckRewardPersonLimit(string cardno,int plcount,WebMethodParam.Succeed<bool> onSuccess )
        /// </summary>
        public void CheckRewardPersonLimit(string cardno, int plcount, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // This is the first method in the file with two arguments. The method name string must
            // match both overloads.
            string method = "CheckRewardPersonLimit";
            // Two keys in order: "cardno" at index 0 and "plcount" at index 1. Adding or
            // reordering a key means changing argValues at the same index.
            string[] argNames = new string[] {
                    "cardno",
                    "plcount"};
            // cardno is a string and plcount is a boxed int. Their positions line up with the keys
            // above: cardno pairs with "cardno" and plcount with "plcount".
            object[] argValues = new object[] {
                    cardno,
                    plcount};
            // Invoke is typed to bool, so onSuccess receives a plain true or false.
            this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// CheckRewardPersonLimit(string cardno,int plcount)
        /// </summary>
        public bool CheckRewardPersonLimit(string cardno, int plcount) {
            // Returning form of CheckRewardPersonLimit. It uses the same two keys in the same
            // order.
            string method = "CheckRewardPersonLimit";
            string[] argNames = new string[] {
                    "cardno",
                    "plcount"};
            object[] argValues = new object[] {
                    cardno,
                    plcount};
            // Returns Invoke's bool result straight to the caller.
            return this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// DaveData(OBJECT obj,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void DaveData(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // The literal "DaveData" is the name sent to the server and must match exactly. It is
            // used as it stands and differs from DoSave, which this class also declares.
            string method = "DaveData";
            string[] argNames = new string[] {
                    "obj"};
            object[] argValues = new object[] {
                    obj};
            // The IHashObject obj goes under the single key "obj". There is no returning overload,
            // so results come only through onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// DoSave(IHashObject queryParams,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void DoSave(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // DoSave here is bound to the VipCardPLFKService path set in this class's constructor,
            // so it does not reach the DoSave of VipDealIntegralStoreEditService.
            string method = "DoSave";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // The result is delivered only to the callback.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// DoSave(IHashObject queryParams)
        /// </summary>
        public Carpa.Collections.IHashObject DoSave(Carpa.Collections.IHashObject queryParams) {
            // Returning DoSave for this endpoint. It keeps the same key and method name as its
            // callback twin.
            string method = "DoSave";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // Returns the IHashObject from Invoke.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// SavePLPayFee(OBJECT obj,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void SavePLPayFee(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // SavePLPayFee sends its argument under the key "obj", like DaveData, and has only
            // this callback form.
            string method = "SavePLPayFee";
            string[] argNames = new string[] {
                    "obj"};
            object[] argValues = new object[] {
                    obj};
            // The IHashObject result goes to onSuccess, with null passed as the fourth argument.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// DoSavePlfkPayFee(IHashObject queryParams,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void DoSavePlfkPayFee(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // DoSavePlfkPayFee uses the key "queryParams", unlike SavePLPayFee, which uses "obj".
            // The two are separate remote methods.
            string method = "DoSavePlfkPayFee";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // The callback form passes the result through onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// DoSavePlfkPayFee(IHashObject queryParams)
        /// </summary>
        public Carpa.Collections.IHashObject DoSavePlfkPayFee(Carpa.Collections.IHashObject queryParams) {
            // Returning form of DoSavePlfkPayFee. Its name string and key match the callback form.
            string method = "DoSavePlfkPayFee";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // Returns Invoke's IHashObject.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// Ischeckdel(string cmode,string typeid,WebMethodParam.Succeed<bool> onSuccess )
        /// </summary>
        public void Ischeckdel(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // Ischeckdel sends two string arguments under "cmode" and "typeid". Ischeckcalss below
            // sends the same keys but names a different remote method.
            string method = "Ischeckdel";
            string[] argNames = new string[] {
                    "cmode",
                    "typeid"};
            // Values are kept in key order, cmode first and typeid second, so that each one pairs
            // with its name.
            object[] argValues = new object[] {
                    cmode,
                    typeid};
            // Invoke is typed to bool, so the handler receives a boolean.
            this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// Ischeckdel(string cmode,string typeid)
        /// </summary>
        public bool Ischeckdel(string cmode, string typeid) {
            // Returning overload of Ischeckdel, with the same key order as the callback overload.
            string method = "Ischeckdel";
            string[] argNames = new string[] {
                    "cmode",
                    "typeid"};
            object[] argValues = new object[] {
                    cmode,
                    typeid};
            // Returns the bool from Invoke.
            return this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// Ischeckcalss(string cmode,string typeid,WebMethodParam.Succeed<bool> onSuccess )
        /// </summary>
        public void Ischeckcalss(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // The literal "Ischeckcalss" is sent as written. Because it is a literal, correcting
            // its spelling here would change which remote method is called.
            string method = "Ischeckcalss";
            string[] argNames = new string[] {
                    "cmode",
                    "typeid"};
            object[] argValues = new object[] {
                    cmode,
                    typeid};
            // Same argument shape as Ischeckdel. Only the method string differs.
            this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// Ischeckcalss(string cmode,string typeid)
        /// </summary>
        public bool Ischeckcalss(string cmode, string typeid) {
            // Returning Ischeckcalss, keeping the literal and key order of the callback version.
            string method = "Ischeckcalss";
            string[] argNames = new string[] {
                    "cmode",
                    "typeid"};
            object[] argValues = new object[] {
                    cmode,
                    typeid};
            // Returns the bool result from Invoke.
            return this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }
}

namespace CarpaServer.Other.Proxy {

    /// <summary>
    /// Binds only the OperateLogQueryService path and adds no methods to PageServiceProxy.
    /// </summary>
    public class OperateLogQueryServiceProxy : Carpa.Net.PageServiceProxy {
        public OperateLogQueryServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.OperateLogQueryService.ajax") {
        }
    }
}

namespace CarpaServer.Crm.Proxy {

    /// <summary>
    /// Every guest operation here has only a callback overload, and AddGuest, UpdateGuest and
    /// DeleteGuest each take a WebServiceSucceedEventHandler&lt;int&gt;. A caller must supply a
    /// handler to see any result.
    /// </summary>
    public class FrmGuestServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public FrmGuestServiceProxy() : 
                base("CarpaServer/CarpaServer.Crm.FrmGuestService.ajax") {
        }
        
        /// <summary>
        /// AddGuest(IHashObject param,WebMethodParam.Succeed<int> onSuccess )
        /// </summary>
        public void AddGuest(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // AddGuest wraps the caller's IHashObject under the key "param". The same key is used
            // by all four guest methods.
            string method = "AddGuest";
            string[] argNames = new string[] {
                    "param"};
            object[] argValues = new object[] {
                    param};
            // The int result reaches onSuccess, and the void method returns nothing to its caller.
            this.Invoke<int>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// UpdateGuest(IHashObject param,WebMethodParam.Succeed<int> onSuccess )
        /// </summary>
        public void UpdateGuest(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // UpdateGuest has the same shape as AddGuest and differs only in the method string.
            string method = "UpdateGuest";
            string[] argNames = new string[] {
                    "param"};
            object[] argValues = new object[] {
                    param};
            this.Invoke<int>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// DeleteGuest(IHashObject param,WebMethodParam.Succeed<int> onSuccess )
        /// </summary>
        public void DeleteGuest(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // DeleteGuest also takes a whole IHashObject under "param", not a single id.
            string method = "DeleteGuest";
            string[] argNames = new string[] {
                    "param"};
            object[] argValues = new object[] {
                    param};
            this.Invoke<int>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// QueryGuest(IHashObject param,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void QueryGuest(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // QueryGuest is the only guest call typed to IList rather than int.
            string method = "QueryGuest";
            string[] argNames = new string[] {
                    "param"};
            object[] argValues = new object[] {
                    param};
            // The list result goes to onSuccess.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }
    }
}

namespace CarpaServer.Report.Proxy {

    /// <summary>
    /// This proxy's base class is BaseReportPageServiceProxy, not ReportPageServiceProxy. DoQuery
    /// here has only a callback overload, while the detail and filter operations have both forms.
    /// </summary>
    public class AccordPtypeBalanceServiceProxy : AllaLia.Report.Proxy.BaseReportPageServiceProxy {
        public AccordPtypeBalanceServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.AccordPtypeBalanceService.ajax") {
        }
        
        /// <summary>
        /// DoQuery(IHashObject queryParams,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void DoQuery(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // The method name "DoQuery" is sent to this class's own endpoint.
            string method = "DoQuery";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // The IList result is delivered to onSuccess.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetDetailAccordPtypeBalance(IHashObject queryParams,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void GetDetailAccordPtypeBalance(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // GetDetailAccordPtypeBalance takes the same "queryParams" key as DoQuery and names a
            // different remote method.
            string method = "GetDetailAccordPtypeBalance";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetDetailAccordPtypeBalance(IHashObject queryParams)
        /// </summary>
        public System.Collections.IList GetDetailAccordPtypeBalance(Carpa.Collections.IHashObject queryParams) {
            // Returning form of the detail query, with the same name and key.
            string method = "GetDetailAccordPtypeBalance";
            string[] argNames = new string[] {
                    "queryParams"};
            object[] argValues = new object[] {
                    queryParams};
            // Returns the IList from Invoke.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// FilterChange(IList dt,IHashObject queryParams,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void FilterChange(System.Collections.IList dt, Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // FilterChange sends an existing IList under "dt" along with the query parameters. The
            // list the caller already holds is part of the request.
            string method = "FilterChange";
            string[] argNames = new string[] {
                    "dt",
                    "queryParams"};
            // dt goes at index 0 and queryParams at index 1, in line with the two keys.
            object[] argValues = new object[] {
                    dt,
                    queryParams};
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// FilterChange(IList dt,IHashObject queryParams)
        /// </summary>
        public System.Collections.IList FilterChange(System.Collections.IList dt, Carpa.Collections.IHashObject queryParams) {
            // Returning FilterChange, keeping the same two keys and their order.
            string method = "FilterChange";
            string[] argNames = new string[] {
                    "dt",
                    "queryParams"};
            object[] argValues = new object[] {
                    dt,
                    queryParams};
            // Returns a new IList from Invoke. This method does not write into the dt the caller
            // passed.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }


    /// <summary>
    /// Adds a single operation, QueryAtype, with both overloads, to a ReportPageServiceProxy bound
    /// to FrmMenPayQueryService.
    /// </summary>
    public class FrmMenPayQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public FrmMenPayQueryServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.FrmMenPayQueryService.ajax") {
        }
        
        /// <summary>
        /// QueryAtype(IHashObject param,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void QueryAtype(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // QueryAtype sends its argument under the key "param".
            string method = "QueryAtype";
            string[] argNames = new string[] {
                    "param"};
            object[] argValues = new object[] {
                    param};
            // The IList result is passed to onSuccess.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// QueryAtype(IHashObject param)
        /// </summary>
        public System.Collections.IList QueryAtype(Carpa.Collections.IHashObject param) {
            // Synchronous QueryAtype, with the same name and key.
            string method = "QueryAtype";
            string[] argNames = new string[] {
                    "param"};
            object[] argValues = new object[] {
                    param};
            // Returns Invoke's IList.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }
}

namespace CarpaServer.Report.Proxy {

    /// <summary>
    /// Declares only the endpoint binding for JMDRationDetailStatService. The namespace
    /// CarpaServer.Report.Proxy is reopened here and merges with the block above.
    /// </summary>
    public class JMDRationDetailStatServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public JMDRationDetailStatServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.JMDRationDetailStatService.ajax") {
        }
    }


    /// <summary>
    /// Declares only the constructor, bound to the BookBossService path.
    /// </summary>
    public class BookBossServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public BookBossServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.BookBossService.ajax") {
        }
    }
}

namespace CarpaServer.Other.VipCard.Proxy {

    /// <summary>
    /// Reopens CarpaServer.Other.VipCard.Proxy. Three operations each have both overloads: a list
    /// keyed by card id, a limit record, and an int-returning update.
    /// </summary>
    public class VipUpdateQueryExtServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public VipUpdateQueryExtServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.VipCard.VipUpdateQueryExtService.ajax") {
        }
        
        /// <summary>
        /// GetUpdateInfo(int cardid,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void GetUpdateInfo(int cardid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // GetUpdateInfo takes an int card id under "cardid", the same key used by the VIP edit
            // proxy.
            string method = "GetUpdateInfo";
            string[] argNames = new string[] {
                    "cardid"};
            object[] argValues = new object[] {
                    cardid};
            // The list result is delivered to onSuccess.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetUpdateInfo(int cardid)
        /// </summary>
        public System.Collections.IList GetUpdateInfo(int cardid) {
            // Returning GetUpdateInfo, sending the same key as the callback form.
            string method = "GetUpdateInfo";
            string[] argNames = new string[] {
                    "cardid"};
            object[] argValues = new object[] {
                    cardid};
            // Returns the IList from Invoke.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// GetHighLimit(IHashObject objParam,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void GetHighLimit(Carpa.Collections.IHashObject objParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // GetHighLimit sends the caller's IHashObject under "objParam".
            string method = "GetHighLimit";
            string[] argNames = new string[] {
                    "objParam"};
            object[] argValues = new object[] {
                    objParam};
            // The IHashObject result goes to the callback.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetHighLimit(IHashObject objParam)
        /// </summary>
        public Carpa.Collections.IHashObject GetHighLimit(Carpa.Collections.IHashObject objParam) {
            // Returning GetHighLimit.
            string method = "GetHighLimit";
            string[] argNames = new string[] {
                    "objParam"};
            object[] argValues = new object[] {
                    objParam};
            // Returns Invoke's IHashObject.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// VipToUpdate(IHashObject objParam,WebMethodParam.Succeed<int> onSuccess )
        /// </summary>
        public void VipToUpdate(Carpa.Collections.IHashObject objParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // VipToUpdate sends its argument under "objParam", like GetHighLimit, but Invoke is
            // typed to int.
            string method = "VipToUpdate";
            string[] argNames = new string[] {
                    "objParam"};
            object[] argValues = new object[] {
                    objParam};
            // onSuccess receives the int result.
            this.Invoke<int>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// VipToUpdate(IHashObject objParam)
        /// </summary>
        public int VipToUpdate(Carpa.Collections.IHashObject objParam) {
            // Returning VipToUpdate, with the same key and name.
            string method = "VipToUpdate";
            string[] argNames = new string[] {
                    "objParam"};
            object[] argValues = new object[] {
                    objParam};
            // Returns the int from Invoke.
            return this.Invoke<int>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }
}

namespace CarpaServer.Other.VipGift.Proxy {

    /// <summary>
    /// Proxy for VipGiftInfoDetailService. Its only operation returns a decimal quantity.
    /// </summary>
    public class VipGiftInfoDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public VipGiftInfoDetailServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.VipGift.VipGiftInfoDetailService.ajax") {
        }
        
        /// <summary>
        /// GetVipGiftLeftQty(IHashObject obj,WebMethodParam.Succeed<decimal> onSuccess )
        /// </summary>
        public void GetVipGiftLeftQty(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<decimal> onSuccess) {
            // GetVipGiftLeftQty sends its argument under "obj" and asks Invoke for a decimal.
            string method = "GetVipGiftLeftQty";
            string[] argNames = new string[] {
                    "obj"};
            object[] argValues = new object[] {
                    obj};
            // The decimal is passed to onSuccess, so fractional quantities are not cut off by this
            // proxy.
            this.Invoke<decimal>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetVipGiftLeftQty(IHashObject obj)
        /// </summary>
        public decimal GetVipGiftLeftQty(Carpa.Collections.IHashObject obj) {
            // Returning GetVipGiftLeftQty.
            string method = "GetVipGiftLeftQty";
            string[] argNames = new string[] {
                    "obj"};
            object[] argValues = new object[] {
                    obj};
            // Returns the decimal from Invoke directly.
            return this.Invoke<decimal>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }
}

namespace CarpaServer.Other.Proxy {

    /// <summary>
    /// Reopens CarpaServer.Other.Proxy. It exposes only a callback form of SmsSet.
    /// </summary>
    public class FrmSmsSetServiceProxy : Carpa.Net.PageServiceProxy {
        public FrmSmsSetServiceProxy() : 
                base("CarpaServer/CarpaServer.Other.FrmSmsSetService.ajax") {
        }
        
        /// <summary>
        /// SmsSet(IHashObject objUser,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void SmsSet(Carpa.Collections.IHashObject objUser, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // SmsSet sends the caller's IHashObject under "objUser".
            string method = "SmsSet";
            string[] argNames = new string[] {
                    "objUser"};
            object[] argValues = new object[] {
                    objUser};
            // The IHashObject result is available only through onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }
    }
}

namespace CarpaServer.Report.finance.Proxy {

    /// <summary>
    /// Bound to CarpaServer.Report.finance.ColumnarAccountService. The lowercase "finance" segment
    /// of the namespace carries into the path string.
    /// </summary>
    public class ColumnarAccountServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public ColumnarAccountServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.finance.ColumnarAccountService.ajax") {
        }
        
        /// <summary>
        /// GetFtypeInfo(string MultiColID,WebMethodParam.Succeed<string> onSuccess )
        /// </summary>
        public void GetFtypeInfo(string MultiColID, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) {
            // GetFtypeInfo sends a string id under "MultiColID" and is typed to a string result.
            string method = "GetFtypeInfo";
            string[] argNames = new string[] {
                    "MultiColID"};
            object[] argValues = new object[] {
                    MultiColID};
            // The string result is passed to the handler.
            this.Invoke<string>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetFtypeInfo(string MultiColID)
        /// </summary>
        public string GetFtypeInfo(string MultiColID) {
            // Returning GetFtypeInfo, with the same key.
            string method = "GetFtypeInfo";
            string[] argNames = new string[] {
                    "MultiColID"};
            object[] argValues = new object[] {
                    MultiColID};
            // Returns the string from Invoke.
            return this.Invoke<string>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// GetColumn(IHashObject parms,WebMethodParam.Succeed<IList> onSuccess )
        /// </summary>
        public void GetColumn(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // GetColumn sends an IHashObject under the key "parms", spelled exactly this way.
            string method = "GetColumn";
            string[] argNames = new string[] {
                    "parms"};
            object[] argValues = new object[] {
                    parms};
            // The IList result is passed to onSuccess.
            this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// GetColumn(IHashObject parms)
        /// </summary>
        public System.Collections.IList GetColumn(Carpa.Collections.IHashObject parms) {
            // Returning GetColumn.
            string method = "GetColumn";
            string[] argNames = new string[] {
                    "parms"};
            object[] argValues = new object[] {
                    parms};
            // Returns Invoke's IList.
            return this.Invoke<System.Collections.IList>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }
}

namespace CarpaServer.Report.SalePeriod.Proxy {

    /// <summary>
    /// SalePlanService proxy. It has the only non-generic call in this document (DeleteData) and
    /// the only call with no arguments (GetSalePeriodGroupCount).
    /// </summary>
    public class SalePlanServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        public SalePlanServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.SalePeriod.SalePlanService.ajax") {
        }
        
        /// <summary>
        /// DeleteData(string vchcode,WebMethodParam.Succeed onSuccess )
        /// </summary>
        public void DeleteData(string vchcode, Carpa.Net.WebServiceSucceedEventHandler onSuccess) {
            // DeleteData sends the voucher code under "vchcode".
            string method = "DeleteData";
            string[] argNames = new string[] {
                    "vchcode"};
            object[] argValues = new object[] {
                    vchcode};
            // This call uses the non-generic Invoke and WebServiceSucceedEventHandler, so no
            // result type is declared for it. The handler does not receive a typed value as the
            // other callbacks do.
            this.Invoke(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// IsSalePlanDeleted(string vchcode,WebMethodParam.Succeed<bool> onSuccess )
        /// </summary>
        public void IsSalePlanDeleted(string vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) {
            // IsSalePlanDeleted uses the same "vchcode" key as DeleteData.
            string method = "IsSalePlanDeleted";
            string[] argNames = new string[] {
                    "vchcode"};
            object[] argValues = new object[] {
                    vchcode};
            // The bool result is passed to onSuccess.
            this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// IsSalePlanDeleted(string vchcode)
        /// </summary>
        public bool IsSalePlanDeleted(string vchcode) {
            // Returning IsSalePlanDeleted.
            string method = "IsSalePlanDeleted";
            string[] argNames = new string[] {
                    "vchcode"};
            object[] argValues = new object[] {
                    vchcode};
            // Returns the bool from Invoke.
            return this.Invoke<bool>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// GetSalePeriodGroupCount(WebMethodParam.Succeed<int> onSuccess )
        /// </summary>
        public void GetSalePeriodGroupCount(Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) {
            // There are no arguments, so an empty HashObject is passed, and the method name is
            // written inline instead of through a local variable.
            this.Invoke<int>("GetSalePeriodGroupCount", new Carpa.Collections.HashObject(), onSuccess, null);
        }

        /// <summary>
        /// GetSalePeriodGroupCount()
        /// </summary>
        public int GetSalePeriodGroupCount() {
            // The synchronous form also sends an empty HashObject and returns the int count from
            // Invoke.
            return this.Invoke<int>("GetSalePeriodGroupCount", new Carpa.Collections.HashObject());
        }
    }
}

namespace CarpaServer.Report.Proxy {

    /// <summary>
    /// Reopens CarpaServer.Report.Proxy with a PageServiceProxy, not a report proxy. It has two
    /// operations that share the same argument shape.
    /// </summary>
    public class GroupPtypeListServiceProxy : Carpa.Net.PageServiceProxy {
        public GroupPtypeListServiceProxy() : 
                base("CarpaServer/CarpaServer.Report.GroupPtypeListService.ajax") {
        }
        
        /// <summary>
        /// ItemSaleDel(IHashObject queryParam,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void ItemSaleDel(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // ItemSaleDel sends its argument under "queryParam", singular, while other proxies in
            // this document use "queryParams". The key must stay spelled exactly this way.
            string method = "ItemSaleDel";
            string[] argNames = new string[] {
                    "queryParam"};
            object[] argValues = new object[] {
                    queryParam};
            // The IHashObject result is passed to the callback.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// ItemSaleDel(IHashObject queryParam)
        /// </summary>
        public Carpa.Collections.IHashObject ItemSaleDel(Carpa.Collections.IHashObject queryParam) {
            // Returning ItemSaleDel.
            string method = "ItemSaleDel";
            string[] argNames = new string[] {
                    "queryParam"};
            object[] argValues = new object[] {
                    queryParam};
            // Returns the IHashObject from Invoke.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }

        /// <summary>
        /// ItemSaleStop(IHashObject queryParam,WebMethodParam.Succeed<IHashObject> onSuccess )
        /// </summary>
        public void ItemSaleStop(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) {
            // ItemSaleStop has the same shape as ItemSaleDel and differs only in the method
            // string.
            string method = "ItemSaleStop";
            string[] argNames = new string[] {
                    "queryParam"};
            object[] argValues = new object[] {
                    queryParam};
            // The result goes to onSuccess.
            this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues), onSuccess, null);
        }

        /// <summary>
        /// ItemSaleStop(IHashObject queryParam)
        /// </summary>
        public Carpa.Collections.IHashObject ItemSaleStop(Carpa.Collections.IHashObject queryParam) {
            // Returning ItemSaleStop, with the same key "queryParam".
            string method = "ItemSaleStop";
            string[] argNames = new string[] {
                    "queryParam"};
            object[] argValues = new object[] {
                    queryParam};
            // Returns Invoke's IHashObject.
            return this.Invoke<Carpa.Collections.IHashObject>(method, new Carpa.Collections.HashObject(argNames, argValues));
        }
    }
}

/*
 * Client-side proxy for the promotion bill service. Each public method packs its arguments into a
 * HashObject keyed by literal parameter names and hands it, with a literal method name, to the
 * inherited Invoke. Most operations come in pairs: one overload takes a
 * WebServiceSucceedEventHandler, passes it to Invoke and returns void, and the other has no
 * handler and returns Invoke's typed result directly. SaveToPromoNDX and GetLastNextPromo exist
 * only in the callback form. The class keeps no state beyond the service path given to the base
 * constructor, so this side imposes no order on calls.
 */
namespace CarpaServer.Bill.OtherBill.Proxy
{
    using System;
    using Carpa.Net;
    using Carpa.Collections;
    using Carpa.LangResource;
    using System.Collections.Generic;
    using System.Collections;

    public class BillPromoServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// Binds every call on this proxy to the BillPromoService ajax endpoint; the path is a
        /// fixed literal shared by all methods below.
        /// </summary>
        public BillPromoServiceProxy() 
            : base("CarpaServer/CarpaServer.Bill.OtherBill.BillPromoService.ajax")
        {
        }

	        /// <summary>
	        /// Wraps parms as the single entry "parms" of a new HashObject and does not inspect it,
	        /// so a null parms is sent as a null value under that key; the IList result arrives
	        /// through onSuccess instead of a return value.
	        /// </summary>
	        public void GetPriceInfo(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) 
	        {
		        string method = "GetPriceInfo";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<System.Collections.IList>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous twin of the callback overload above: same method name and argument key,
	        /// but the caller receives the IList from Invoke as the return value.
	        /// </summary>
	        public System.Collections.IList GetPriceInfo(
		        IHashObject parms) 
	        {
		        string method = "GetPriceInfo";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<System.Collections.IList>(method, args);
	        }
	
	
	        /// <summary>
	        /// Sends five string arguments keyed by their literal names. The names and values
	        /// arrays are built in the same order, so names[i] pairs with values[i]; for example,
	        /// index 1 pairs the key "checkFieldName" with checkFieldName. Adding an argument means
	        /// appending to both arrays at the same position.
	        /// </summary>
	        public void IsRepeatRec(
		        string tablename,
		        string checkFieldName,
		        string checkFieldValue,
		        string checkFieldType,
		        string sqlAnd,
		        WebServiceSucceedEventHandler<bool> onSuccess) 
	        {
		        string method = "IsRepeatRec";
		        string[] names = new string[] { "tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd" };
		        Object[] values = new Object[] { tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<bool>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Blocking variant of IsRepeatRec that returns the bool from Invoke; all five strings,
	        /// including sqlAnd and any nulls, are forwarded as given.
	        /// </summary>
	        public bool IsRepeatRec(
		        string tablename,
		        string checkFieldName,
		        string checkFieldValue,
		        string checkFieldType,
		        string sqlAnd) 
	        {
		        string method = "IsRepeatRec";
		        string[] names = new string[] { "tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd" };
		        Object[] values = new Object[] { tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<bool>(method, args);
	        }
        
        /// <summary>
        /// Two string arguments are keyed under the exact names "cmode" and "typeid". Ischeckcalss
        /// and Ischeckisstop reuse the same two-key shape and differ only in the method string.
        /// </summary>
        public void Ischeckdel(
		        string cmode,
		        string typeid,
		        WebServiceSucceedEventHandler<bool> onSuccess) 
	        {
		        string method = "Ischeckdel";
		        string[] names = new string[] { "cmode", "typeid" };
		        Object[] values = new Object[] { cmode, typeid };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<bool>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form of Ischeckdel returning the bool directly from Invoke.
	        /// </summary>
	        public bool Ischeckdel(
		        string cmode,
		        string typeid) 
	        {
		        string method = "Ischeckdel";
		        string[] names = new string[] { "cmode", "typeid" };
		        Object[] values = new Object[] { cmode, typeid };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<bool>(method, args);
	        }
        
        /// <summary>
        /// The method string "Ischeckcalss" is a literal that matches the C# name only by copy;
        /// renaming the C# method would not change what is sent.
        /// </summary>
        public void Ischeckcalss(
		        string cmode,
		        string typeid,
		        WebServiceSucceedEventHandler<bool> onSuccess) 
	        {
		        string method = "Ischeckcalss";
		        string[] names = new string[] { "cmode", "typeid" };
		        Object[] values = new Object[] { cmode, typeid };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<bool>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the bool from Invoke, with the same keys as the callback
	        /// overload.
	        /// </summary>
	        public bool Ischeckcalss(
		        string cmode,
		        string typeid) 
	        {
		        string method = "Ischeckcalss";
		        string[] names = new string[] { "cmode", "typeid" };
		        Object[] values = new Object[] { cmode, typeid };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<bool>(method, args);
	        }
        
        /// <summary>
        /// Same cmode/typeid argument shape as Ischeckdel, with a bool result delivered to
        /// onSuccess.
        /// </summary>
        public void Ischeckisstop(
		        string cmode,
		        string typeid,
		        WebServiceSucceedEventHandler<bool> onSuccess) 
	        {
		        string method = "Ischeckisstop";
		        string[] names = new string[] { "cmode", "typeid" };
		        Object[] values = new Object[] { cmode, typeid };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<bool>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the bool directly.
	        /// </summary>
	        public bool Ischeckisstop(
		        string cmode,
		        string typeid) 
	        {
		        string method = "Ischeckisstop";
		        string[] names = new string[] { "cmode", "typeid" };
		        Object[] values = new Object[] { cmode, typeid };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<bool>(method, args);
	        }
        
        /// <summary>
        /// The key "oderid" is a literal spelled like the parameter. Changing its spelling in the
        /// names array changes the key sent, whatever the C# parameter is called.
        /// </summary>
        public void IsExistPtypeUnit(
		        string typeid,
		        string oderid,
		        WebServiceSucceedEventHandler<bool> onSuccess) 
	        {
		        string method = "IsExistPtypeUnit";
		        string[] names = new string[] { "typeid", "oderid" };
		        Object[] values = new Object[] { typeid, oderid };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<bool>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the bool from Invoke.
	        /// </summary>
	        public bool IsExistPtypeUnit(
		        string typeid,
		        string oderid) 
	        {
		        string method = "IsExistPtypeUnit";
		        string[] names = new string[] { "typeid", "oderid" };
		        Object[] values = new Object[] { typeid, oderid };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<bool>(method, args);
	        }
	
	
	        /// <summary>
	        /// All eight values, including qty and the date and time bounds, are strings passed
	        /// as-is. No parsing or ordering check happens here, so a stardate later than enddate,
	        /// or a non-numeric qty, is forwarded unchanged.
	        /// </summary>
	        public void PromoPtypeCount(
		        string id,
		        string unit,
		        string qty,
		        string ktype,
		        string stardate,
		        string enddate,
		        string startime,
		        string endtime,
		        WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) 
	        {
		        string method = "PromoPtypeCount";
		        // Both arrays list the eight items in the same order; for example, index 4 pairs
		        // "stardate" with stardate and index 6 pairs "startime" with startime.
		        string[] names = new string[] { "id", "unit", "qty", "ktype", "stardate", "enddate", "startime", "endtime" };
		        Object[] values = new Object[] { id, unit, qty, ktype, stardate, enddate, startime, endtime };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<System.Collections.IList>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the IList from Invoke, built from the same eight keyed
	        /// strings.
	        /// </summary>
	        public System.Collections.IList PromoPtypeCount(
		        string id,
		        string unit,
		        string qty,
		        string ktype,
		        string stardate,
		        string enddate,
		        string startime,
		        string endtime) 
	        {
		        string method = "PromoPtypeCount";
		        string[] names = new string[] { "id", "unit", "qty", "ktype", "stardate", "enddate", "startime", "endtime" };
		        Object[] values = new Object[] { id, unit, qty, ktype, stardate, enddate, startime, endtime };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<System.Collections.IList>(method, args);
	        }
        
        /// <summary>
        /// Only a callback overload exists for this operation: the int result reaches onSuccess,
        /// and there is no synchronous SaveToPromoNDX.
        /// </summary>
        public void SaveToPromoNDX(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<int> onSuccess) 
	        {
		        string method = "SaveToPromoNDX";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<int>(method, args, onSuccess, null);
	        }
        
        /// <summary>
        /// Callback form; the int result is delivered to onSuccess.
        /// </summary>
        public void SavePromoDly(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<int> onSuccess) 
	        {
		        string method = "SavePromoDly";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<int>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the int from Invoke under the same single "parms" key.
	        /// </summary>
	        public int SavePromoDly(
		        IHashObject parms) 
	        {
		        string method = "SavePromoDly";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<int>(method, args);
	        }
        
        /// <summary>
        /// Callback form; the IHashObject result is delivered to onSuccess.
        /// </summary>
        public void CheckPromoConflict(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<IHashObject> onSuccess) 
	        {
		        string method = "CheckPromoConflict";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<IHashObject>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the IHashObject directly from Invoke.
	        /// </summary>
	        public IHashObject CheckPromoConflict(
		        IHashObject parms) 
	        {
		        string method = "CheckPromoConflict";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<IHashObject>(method, args);
	        }
        
        /// <summary>
        /// vchcode is an int stored in an object array, so it is boxed and the HashObject holds an
        /// Int32 under the key "vchcode".
        /// </summary>
        public void LoadPromoNdx(
		        int vchcode,
		        WebServiceSucceedEventHandler<IHashObject> onSuccess) 
	        {
		        string method = "LoadPromoNdx";
		        string[] names = new string[] { "vchcode" };
		        Object[] values = new Object[] { vchcode };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<IHashObject>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the IHashObject from Invoke.
	        /// </summary>
	        public IHashObject LoadPromoNdx(
		        int vchcode) 
	        {
		        string method = "LoadPromoNdx";
		        string[] names = new string[] { "vchcode" };
		        Object[] values = new Object[] { vchcode };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<IHashObject>(method, args);
	        }
        
        /// <summary>
        /// Shares the single "vchcode" argument with LoadPromoNdx but requests an IList rather than
        /// a single IHashObject.
        /// </summary>
        public void LoadPromoDly(
		        int vchcode,
		        WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) 
	        {
		        string method = "LoadPromoDly";
		        string[] names = new string[] { "vchcode" };
		        Object[] values = new Object[] { vchcode };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<System.Collections.IList>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the IList from Invoke.
	        /// </summary>
	        public System.Collections.IList LoadPromoDly(
		        int vchcode) 
	        {
		        string method = "LoadPromoDly";
		        string[] names = new string[] { "vchcode" };
		        Object[] values = new Object[] { vchcode };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<System.Collections.IList>(method, args);
	        }
	
	
	        /// <summary>
	        /// Callback form; the IHashObject result built from parms is delivered to onSuccess.
	        /// </summary>
	        public void DoQrySalePromotionManagement(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<IHashObject> onSuccess) 
	        {
		        string method = "DoQrySalePromotionManagement";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<IHashObject>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the IHashObject directly.
	        /// </summary>
	        public IHashObject DoQrySalePromotionManagement(
		        IHashObject parms) 
	        {
		        string method = "DoQrySalePromotionManagement";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<IHashObject>(method, args);
	        }
	
	
	        /// <summary>
	        /// Only the callback form exists, so callers must take the IHashObject result through
	        /// onSuccess.
	        /// </summary>
	        public void GetLastNextPromo(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<IHashObject> onSuccess) 
	        {
		        string method = "GetLastNextPromo";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<IHashObject>(method, args, onSuccess, null);
	        }
        
        /// <summary>
        /// ptypeid is sent as a string, while the result is typed as int and delivered to
        /// onSuccess.
        /// </summary>
        public void GetPgManCode(
		        string ptypeid,
		        WebServiceSucceedEventHandler<int> onSuccess) 
	        {
		        string method = "GetPgManCode";
		        string[] names = new string[] { "ptypeid" };
		        Object[] values = new Object[] { ptypeid };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<int>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the int from Invoke.
	        /// </summary>
	        public int GetPgManCode(
		        string ptypeid) 
	        {
		        string method = "GetPgManCode";
		        string[] names = new string[] { "ptypeid" };
		        Object[] values = new Object[] { ptypeid };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<int>(method, args);
	        }
	
	
	        /// <summary>
	        /// The list is sent as one value under the key "list". The non-generic Invoke is used,
	        /// matching the non-generic onSuccess handler, which carries no result value.
	        /// </summary>
	        public void SaveTmpRoleData(
		        IList list,
		        WebServiceSucceedEventHandler onSuccess) 
	        {
		        string method = "SaveTmpRoleData";
		        string[] names = new string[] { "list" };
		        Object[] values = new Object[] { list };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// The synchronous form returns nothing; it calls the two-argument Invoke with neither
	        /// a handler nor a result type.
	        /// </summary>
	        public void SaveTmpRoleData(
		        IList list) 
	        {
		        string method = "SaveTmpRoleData";
		        string[] names = new string[] { "list" };
		        Object[] values = new Object[] { list };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke(method, args);
	        }
	
	
	        /// <summary>
	        /// Callback form; the IList result is delivered to onSuccess.
	        /// </summary>
	        public void LoadPosPromoRoleDly(
		        IHashObject parms,
		        WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) 
	        {
		        string method = "LoadPosPromoRoleDly";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        base.Invoke<System.Collections.IList>(method, args, onSuccess, null);
	        }

	        /// <summary>
	        /// Synchronous form returning the IList from Invoke.
	        /// </summary>
	        public System.Collections.IList LoadPosPromoRoleDly(
		        IHashObject parms) 
	        {
		        string method = "LoadPosPromoRoleDly";
		        string[] names = new string[] { "parms" };
		        Object[] values = new Object[] { parms };
		        IHashObject args = new HashObject(names, values);
		        return base.Invoke<System.Collections.IList>(method, args);
	        }
    }
}

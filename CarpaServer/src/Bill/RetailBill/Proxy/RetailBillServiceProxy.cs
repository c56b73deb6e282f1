/*
 * Exposes a server-side retail-bill service to client code as typed C# methods, each forwarding
 * one named operation through the inherited Invoke. Every method packs its arguments into a
 * HashObject, key strings first and then the values in the same order, and passes the operation
 * name as a plain string. No argument is checked or converted before it is sent. Many operations
 * have two overloads: one hands the typed result to a WebServiceSucceedEventHandler, the other
 * returns Invoke's result directly. The class has no fields; its only configuration is the service
 * path given to the base constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Bill.RetailBill.Proxy {
    /// <summary>
    /// Thin forwarding layer over PageServiceProxy: each method's operation string and key strings
    /// are what reach the service, so renaming a C# method or parameter changes nothing on the
    /// wire, while editing a quoted string does.
    /// </summary>
    public class RetailBillServiceProxy : PageServiceProxy {
		
		/// <summary>
		/// The ".ajax" path handed to the base is the one service address behind every Invoke call
		/// in this class.
		/// </summary>
		public RetailBillServiceProxy():base("CarpaServer/CarpaServer.Bill.RetailBill.RetailBillService.ajax") {
		}
		
        /// <summary>
        /// Has only the callback form and sends an empty HashObject, so the operation gets no
        /// arguments.
        /// </summary>
        public void RinghtHotKey(WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("RinghtHotKey", new HashObject(), onSuccess);
        }
		
        public void GetKeyWords(WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("GetKeyWords", new HashObject(), onSuccess);
        }
        /// <summary>
        /// Same operation as the callback overload above, but the IHashObject comes back as the
        /// return value instead of through a handler.
        /// </summary>
        public IHashObject GetKeyWords() {
            return  Invoke<IHashObject>("GetKeyWords", new HashObject());
        }
		
        /// <summary>
        /// The generic argument Int32 is the type the result is read as; it must match what the
        /// service returns.
        /// </summary>
        public void GetHotKeyStyle(WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("GetHotKeyStyle", new HashObject(), onSuccess);
        }
        public Int32 GetHotKeyStyle() {
            return  Invoke<Int32>("GetHotKeyStyle", new HashObject());
        }
		
        /// <summary>
        /// Uses the non-generic handler, so the caller learns of success but receives no result
        /// value.
        /// </summary>
        public void OpenBox(WebServiceSucceedEventHandler onSuccess) {
            Invoke("OpenBox", new HashObject(), onSuccess);
        }
		
        /// <summary>
        /// HashObject pairs keys and values by position: with vchType 3, "vchType" maps to 3,
        /// "oldBillNumber" to oldBillNumber and "macAddress" to macAddress; reordering only the
        /// values would silently swap what the service receives.
        /// </summary>
        public void GetBillNumber(Int32 vchType,string oldBillNumber,string macAddress, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetBillNumber", new HashObject("vchType","oldBillNumber","macAddress", vchType,oldBillNumber,macAddress), onSuccess);
        }
        public string GetBillNumber(Int32 vchType,string oldBillNumber,string macAddress) {
            return  Invoke<string>("GetBillNumber", new HashObject("vchType","oldBillNumber","macAddress", vchType,oldBillNumber,macAddress));
        }
		
        /// <summary>
        /// The caller's data object is nested whole under the single key "data" rather than spread
        /// into separate keys.
        /// </summary>
        public void GetRetailPtypeInfo(IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("GetRetailPtypeInfo", new HashObject("data", data), onSuccess);
        }
		
        /// <summary>
        /// Like GetRetailPtypeInfo, the whole param object travels under one key, "param".
        /// </summary>
        public void LoadDlyNdxRetail(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("LoadDlyNdxRetail", new HashObject("param", param), onSuccess);
        }
        public IHashObject LoadDlyNdxRetail(IHashObject param) {
            return  Invoke<IHashObject>("LoadDlyNdxRetail", new HashObject("param", param));
        }
		
        /// <summary>
        /// Both overloads are non-generic; the one without a handler returns nothing, so a caller
        /// cannot read a result from either.
        /// </summary>
        public void DelHangUpRetailBill(Int32 vchcode, WebServiceSucceedEventHandler onSuccess) {
            Invoke("DelHangUpRetailBill", new HashObject("vchcode", vchcode), onSuccess);
        }
        public void DelHangUpRetailBill(Int32 vchcode) {
            Invoke("DelHangUpRetailBill", new HashObject("vchcode", vchcode));
        }
		
        /// <summary>
        /// Takes only a callback; the bool result arrives through onSuccess.
        /// </summary>
        public void HaveHangBill(Int32 workNum, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("HaveHangBill", new HashObject("workNum", workNum), onSuccess);
        }
		
        /// <summary>
        /// Same "workNum" key as HaveHangBill, but the result is read as Int32.
        /// </summary>
        public void DeleteHangBill(Int32 workNum, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("DeleteHangBill", new HashObject("workNum", workNum), onSuccess);
        }
		
        public void GetVipCardCurSave(Int32 cardId, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("GetVipCardCurSave", new HashObject("cardId", cardId), onSuccess);
        }
        public IHashObject GetVipCardCurSave(Int32 cardId) {
            return  Invoke<IHashObject>("GetVipCardCurSave", new HashObject("cardId", cardId));
        }
		
        /// <summary>
        /// Returns rows as a non-generic IList, so callers must cast each element themselves.
        /// </summary>
        public void LoadDly(string dlyName,Int32 vchCode,Int32 vchtype, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("LoadDly", new HashObject("dlyName","vchCode","vchtype", dlyName,vchCode,vchtype), onSuccess);
        }
		
        /// <summary>
        /// Key strings are sent exactly as written: this method uses "vchcode" in lower case while
        /// LoadDly uses "vchCode", and neither is normalised here.
        /// </summary>
        public void LoadHangBillDly(string ktypeid,Int32 vchcode, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("LoadHangBillDly", new HashObject("ktypeid","vchcode", ktypeid,vchcode), onSuccess);
        }
		
        public void ModifyVipSaveTotal(IHashObject data, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("ModifyVipSaveTotal", new HashObject("data", data), onSuccess);
        }
        public Int32 ModifyVipSaveTotal(IHashObject data) {
            return  Invoke<Int32>("ModifyVipSaveTotal", new HashObject("data", data));
        }
		
        /// <summary>
        /// The entire accountDetails list is sent under one key; an empty list is passed on
        /// unchanged.
        /// </summary>
        public void SaveRetailDlyA(IList accountDetails, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("SaveRetailDlyA", new HashObject("accountDetails", accountDetails), onSuccess);
        }
		
        public void CheckMutuRetailDly(Int32 checkModel,Int32 vchType,Int32 vchCode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("CheckMutuRetailDly", new HashObject("checkModel","vchType","vchCode", checkModel,vchType,vchCode), onSuccess);
        }
        public IHashObject CheckMutuRetailDly(Int32 checkModel,Int32 vchType,Int32 vchCode) {
            return  Invoke<IHashObject>("CheckMutuRetailDly", new HashObject("checkModel","vchType","vchCode", checkModel,vchType,vchCode));
        }
		
        /// <summary>
        /// Three keys then three values, paired by position; the bool result reaches the handler.
        /// </summary>
        public void UpdateRetailDlyDraftAndVipSale(Int32 retailVchCode,IHashObject vipData,IList gridList, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("UpdateRetailDlyDraftAndVipSale", new HashObject("retailVchCode","vipData","gridList", retailVchCode,vipData,gridList), onSuccess);
        }
		
        public void UpdateVipSale(IHashObject vipData,IList list,Int32 vchType, WebServiceSucceedEventHandler onSuccess) {
            Invoke("UpdateVipSale", new HashObject("vipData","list","vchType", vipData,list,vchType), onSuccess);
        }
		
        /// <summary>
        /// Both codes are sent as Int32 under the keys "retailVchCode" and "bakVchCode"; no result
        /// is delivered to the handler.
        /// </summary>
        public void FinshUpdateDly(Int32 retailVchCode,Int32 bakVchCode, WebServiceSucceedEventHandler onSuccess) {
            Invoke("FinshUpdateDly", new HashObject("retailVchCode","bakVchCode", retailVchCode,bakVchCode), onSuccess);
        }
		
        /// <summary>
        /// Reads the result as bool, while DeleteHangBillByWorkNum below reads it as Int32 for the
        /// same "workNum" key.
        /// </summary>
        public void SelectDlyNdxRetailByWorkNum(Int32 workNum, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("SelectDlyNdxRetailByWorkNum", new HashObject("workNum", workNum), onSuccess);
        }
		
        public void DeleteHangBillByWorkNum(Int32 workNum, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("DeleteHangBillByWorkNum", new HashObject("workNum", workNum), onSuccess);
        }
		
        /// <summary>
        /// The card number is sent as a string exactly as given.
        /// </summary>
        public void GetVipCardInfo(string vipCardNo, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("GetVipCardInfo", new HashObject("vipCardNo", vipCardNo), onSuccess);
        }
        public IHashObject GetVipCardInfo(string vipCardNo) {
            return  Invoke<IHashObject>("GetVipCardInfo", new HashObject("vipCardNo", vipCardNo));
        }
		
        /// <summary>
        /// Unlike most methods here, vchcode and vchtype are strings, so callers holding Int32
        /// values must convert them first.
        /// </summary>
        public void GetIntegralDetail(string vchcode,string vchtype, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("GetIntegralDetail", new HashObject("vchcode","vchtype", vchcode,vchtype), onSuccess);
        }
        public IHashObject GetIntegralDetail(string vchcode,string vchtype) {
            return  Invoke<IHashObject>("GetIntegralDetail", new HashObject("vchcode","vchtype", vchcode,vchtype));
        }

        /// <summary>
        /// Only a callback overload exists; the Int32 result reaches onSuccess.
        /// </summary>
        public void UpdateLeoWork(Int32 workNum, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("UpdateLeoWork", new HashObject("workNum", workNum), onSuccess);
        }

        /// <summary>
        /// The caller's data object is nested under the key "data".
        /// </summary>
        public void InsertLework(IHashObject data, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("InsertLework", new HashObject("data", data), onSuccess);
        }
        public Int32 InsertLework(IHashObject data) {
            return  Invoke<Int32>("InsertLework", new HashObject("data", data));
        }
		
        /// <summary>
        /// Sends no arguments; the result is read as a string, not as a date type.
        /// </summary>
        public void GetLastDate(WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetLastDate", new HashObject(), onSuccess);
        }
        public string GetLastDate() {
            return  Invoke<string>("GetLastDate", new HashObject());
        }
		
        /// <summary>
        /// Six keys followed by six values; adding a parameter needs both a new key and a value in
        /// the matching position, or every later pair shifts.
        /// </summary>
        public void GetSelectBaseInfo(string lttype,Int32 fState,string inputCode,string ktypeid,string sdate,Int32 vipcardid, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetSelectBaseInfo", new HashObject("lttype","fState","inputCode","ktypeid","sdate","vipcardid", lttype,fState,inputCode,ktypeid,sdate,vipcardid), onSuccess);
        }
		
        /// <summary>
        /// Two Int32 codes go under "retailVchCode" and "vchCode"; the result is read as an
        /// IHashObject.
        /// </summary>
        public void CreateRetailDly(Int32 retailVchCode,Int32 vchCode, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("CreateRetailDly", new HashObject("retailVchCode","vchCode", retailVchCode,vchCode), onSuccess);
        }
		
        public void GetCardType(string cardNo, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            Invoke<IHashObject>("GetCardType", new HashObject("cardNo", cardNo), onSuccess);
        }
        public IHashObject GetCardType(string cardNo) {
            return  Invoke<IHashObject>("GetCardType", new HashObject("cardNo", cardNo));
        }
		
        /// <summary>
        /// The param object goes under the key "param" and the result is read as an IList.
        /// </summary>
        public void GetOnePromoFull(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetOnePromoFull", new HashObject("param", param), onSuccess);
        }
        public IList GetOnePromoFull(IHashObject param) {
            return  Invoke<IList>("GetOnePromoFull", new HashObject("param", param));
        }
		
        /// <summary>
        /// Same argument shape and result type as GetOnePromoFull; only the operation name differs.
        /// </summary>
        public void GetBindPromoFull(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetBindPromoFull", new HashObject("param", param), onSuccess);
        }
        public IList GetBindPromoFull(IHashObject param) {
            return  Invoke<IList>("GetBindPromoFull", new HashObject("param", param));
        }
		
        /// <summary>
        /// Both codes are strings here, in contrast to the Int32 codes used by most other methods.
        /// </summary>
        public void GetGuid(string vchtype,string vchcode, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetGuid", new HashObject("vchtype","vchcode", vchtype,vchcode), onSuccess);
        }
        public string GetGuid(string vchtype,string vchcode) {
            return  Invoke<string>("GetGuid", new HashObject("vchtype","vchcode", vchtype,vchcode));
        }
		
        /// <summary>
        /// The single Int32 goes under the key "aPromoVchcode"; the result is read as Int32.
        /// </summary>
        public void GetIsAlone(Int32 aPromoVchcode, WebServiceSucceedEventHandler<Int32> onSuccess) {
            Invoke<Int32>("GetIsAlone", new HashObject("aPromoVchcode", aPromoVchcode), onSuccess);
        }
        public Int32 GetIsAlone(Int32 aPromoVchcode) {
            return  Invoke<Int32>("GetIsAlone", new HashObject("aPromoVchcode", aPromoVchcode));
        }
		
        /// <summary>
        /// Sends "ktypeid" and "ptypeid"; the result is read as a string.
        /// </summary>
        public void GetOnlyOneSL(string ktypeid,string ptypeid, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetOnlyOneSL", new HashObject("ktypeid","ptypeid", ktypeid,ptypeid), onSuccess);
        }
        public string GetOnlyOneSL(string ktypeid,string ptypeid) {
            return  Invoke<string>("GetOnlyOneSL", new HashObject("ktypeid","ptypeid", ktypeid,ptypeid));
        }
		
        /// <summary>
        /// Sends the same two keys as GetOnlyOneSL plus "kwtypeid" as a third, paired with the
        /// values by position.
        /// </summary>
        public void GetOnlyOneSLKW(string ktypeid,string ptypeid,string kwtypeid, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetOnlyOneSLKW", new HashObject("ktypeid","ptypeid","kwtypeid", ktypeid,ptypeid,kwtypeid), onSuccess);
        }
        public string GetOnlyOneSLKW(string ktypeid,string ptypeid,string kwtypeid) {
            return  Invoke<string>("GetOnlyOneSLKW", new HashObject("ktypeid","ptypeid","kwtypeid", ktypeid,ptypeid,kwtypeid));
        }
    }
}

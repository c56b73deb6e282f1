/*
 * Client-side wrapper for the BillProductTaskService address, forwarding calls for bill numbers,
 * processing-bill queries, BOM loading and saving, and several existence and status checks by type
 * id. Most operations come as a pair: a callback overload that gives its typed result to a
 * WebServiceSucceedEventHandler, and a returning overload. LoadProdNdx, LoadProdDetail,
 * SaveToBomNdx, SaveToBomDetail, LoadFoldBillData and CheckSourceBill exist only in callback form.
 * Each method packs its arguments into a HashObject keyed by literal strings and passes it, with
 * the method-name string, to the inherited Invoke. The class keeps no fields, so calls made
 * through one instance do not depend on one another.
 */
using System.Collections;
using Carpa;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Net;
using Carpa.ComponentModel;

namespace CarpaServer.Bill.OtherBill.Proxy
{
    /// <summary>
    /// CarpaServer.Bill.OtherBill.BillProductTaskService代理类。
    /// </summary>
    public class BillProductTaskServiceProxy : PageServiceProxy
	{
        /// <summary>构造函数。</summary>
        public BillProductTaskServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.OtherBill.BillProductTaskService.ajax")
        {
        }

        /// <summary>
        ///  GetBillNumber。
        /// </summary>
        public void GetBillNumber (int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler <string> onSuccess)
        {
            // vchType is an int and is boxed into the object array. The keys "vchType",
            // "oldBillNumber" and "macAddress" must stay in the same order as their values.
            base.Invoke<string>("GetBillNumber", new HashObject(new string[] {"vchType",
                        "oldBillNumber",
                        "macAddress"}, new object[] {vchType,
                        oldBillNumber,
                        macAddress}), onSuccess, null);
        }

        /// <summary>
        ///  GetBillNumber。
        /// </summary>
        public string GetBillNumber (int vchType, string oldBillNumber, string macAddress)
        {
            // Returning form; the string result comes back directly. CreateNewBillNumber below
            // takes the same three arguments under the same keys but sends a different method
            // name.
            return base.Invoke<string>("GetBillNumber", new HashObject(new string[] {"vchType",
                        "oldBillNumber",
                        "macAddress"}, new object[] {vchType,
                        oldBillNumber,
                        macAddress}));
        }

        /// <summary>
        ///  加工单查询。
        /// </summary>
        public void LoadProdNdx (IHashObject parms, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // Callback only: LoadProdNdx has no returning overload, so callers must handle the
            // IHashObject inside onSuccess.
            base.Invoke<IHashObject>("LoadProdNdx", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  加工单查询。
        /// </summary>
        public void LoadProdDetail (IHashObject parms, WebServiceSucceedEventHandler <IList> onSuccess)
        {
            // Also callback only; unlike LoadProdNdx, the result is typed as IList, so the handler
            // receives a list rather than a single hash object.
            base.Invoke<IList>("LoadProdDetail", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  OpenBomNdx。
        /// </summary>
        public void OpenBomNdx (string ptypeid, int unit, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // ptypeid is a string and unit is an int; they are sent in that order under keys with
            // the same names.
            base.Invoke<IHashObject>("OpenBomNdx", new HashObject(new string[] {"ptypeid",
                        "unit"}, new object[] {ptypeid,
                        unit}), onSuccess, null);
        }

        /// <summary>
        ///  OpenBomNdx。
        /// </summary>
        public IHashObject OpenBomNdx (string ptypeid, int unit)
        {
            // Returning form of OpenBomNdx, with identical keys.
            return base.Invoke<IHashObject>("OpenBomNdx", new HashObject(new string[] {"ptypeid",
                        "unit"}, new object[] {ptypeid,
                        unit}));
        }

        /// <summary>
        ///  OpenBomDetail。
        /// </summary>
        public void OpenBomDetail (int vchcode, WebServiceSucceedEventHandler <IList> onSuccess)
        {
            // vchcode is sent here as an int. IsBomNdxDeleted further down sends its vchcode as a
            // string, so the two calls do not use the same value type.
            base.Invoke<IList>("OpenBomDetail", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}), onSuccess, null);
        }

        /// <summary>
        ///  OpenBomDetail。
        /// </summary>
        public IList OpenBomDetail (int vchcode)
        {
            // Returning form; the list comes straight back from Invoke<IList>.
            return base.Invoke<IList>("OpenBomDetail", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}));
        }

        /// <summary>
        ///  IsExistBomTypeNdx。
        /// </summary>
        public void IsExistBomTypeNdx (int vchcode, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // Takes the same single int "vchcode" argument as OpenBomDetail and delivers a bool to
            // onSuccess.
            base.Invoke<bool>("IsExistBomTypeNdx", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}), onSuccess, null);
        }

        /// <summary>
        ///  IsExistBomTypeNdx。
        /// </summary>
        public bool IsExistBomTypeNdx (int vchcode)
        {
            // Returning bool form of IsExistBomTypeNdx.
            return base.Invoke<bool>("IsExistBomTypeNdx", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}));
        }

        /// <summary>
        ///  GetCheckItemData。
        /// </summary>
        public void GetCheckItemData (int vchcode, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // Callback form; the IHashObject result reaches onSuccess.
            base.Invoke<IHashObject>("GetCheckItemData", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}), onSuccess, null);
        }

        /// <summary>
        ///  GetCheckItemData。
        /// </summary>
        public IHashObject GetCheckItemData (int vchcode)
        {
            // Returning form, with the same int "vchcode" key.
            return base.Invoke<IHashObject>("GetCheckItemData", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}));
        }

        /// <summary>
        ///  Ischeckdel。
        /// </summary>
        public void Ischeckdel (string cmode, string typeid, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // Ischeckdel, Ischeckclass and Ischeckisstop all send the same two keys, "cmode" then
            // "typeid". Only the method-name string differs between them, and the compiler does
            // not catch a typo in that string.
            base.Invoke<bool>("Ischeckdel", new HashObject(new string[] {"cmode",
                        "typeid"}, new object[] {cmode,
                        typeid}), onSuccess, null);
        }

        /// <summary>
        ///  Ischeckdel。
        /// </summary>
        public bool Ischeckdel (string cmode, string typeid)
        {
            // Returning bool form of Ischeckdel.
            return base.Invoke<bool>("Ischeckdel", new HashObject(new string[] {"cmode",
                        "typeid"}, new object[] {cmode,
                        typeid}));
        }

        /// <summary>
        ///  Ischeckclass。
        /// </summary>
        public void Ischeckclass (string cmode, string typeid, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // Same argument shape as Ischeckdel, sent under the name "Ischeckclass".
            base.Invoke<bool>("Ischeckclass", new HashObject(new string[] {"cmode",
                        "typeid"}, new object[] {cmode,
                        typeid}), onSuccess, null);
        }

        /// <summary>
        ///  Ischeckclass。
        /// </summary>
        public bool Ischeckclass (string cmode, string typeid)
        {
            // Returning bool form of Ischeckclass.
            return base.Invoke<bool>("Ischeckclass", new HashObject(new string[] {"cmode",
                        "typeid"}, new object[] {cmode,
                        typeid}));
        }

        /// <summary>
        ///  Ischeckisstop。
        /// </summary>
        public void Ischeckisstop (string cmode, string typeid, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // Same two-key argument shape again, sent under the name "Ischeckisstop".
            base.Invoke<bool>("Ischeckisstop", new HashObject(new string[] {"cmode",
                        "typeid"}, new object[] {cmode,
                        typeid}), onSuccess, null);
        }

        /// <summary>
        ///  Ischeckisstop。
        /// </summary>
        public bool Ischeckisstop (string cmode, string typeid)
        {
            // Returning bool form of Ischeckisstop.
            return base.Invoke<bool>("Ischeckisstop", new HashObject(new string[] {"cmode",
                        "typeid"}, new object[] {cmode,
                        typeid}));
        }

        /// <summary>
        ///  IsExistPtypeUnit。
        /// </summary>
        public void IsExistPtypeUnit (string typeid, string oderid, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // The keys are "typeid" then "oderid", spelled the same as the parameters. The string
            // literals, not the parameter names, are what is sent.
            base.Invoke<bool>("IsExistPtypeUnit", new HashObject(new string[] {"typeid",
                        "oderid"}, new object[] {typeid,
                        oderid}), onSuccess, null);
        }

        /// <summary>
        ///  IsExistPtypeUnit。
        /// </summary>
        public bool IsExistPtypeUnit (string typeid, string oderid)
        {
            // Returning bool form, with the same two keys in the same order.
            return base.Invoke<bool>("IsExistPtypeUnit", new HashObject(new string[] {"typeid",
                        "oderid"}, new object[] {typeid,
                        oderid}));
        }

        /// <summary>
        ///  IsRepeatRec。
        /// </summary>
        public void IsRepeatRec (string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // Five string arguments go out in order under the keys tablename, checkFieldName,
            // checkFieldValue, checkFieldType and sqlAnd. Each value is passed unchanged; this
            // method does no formatting or validation of any of them.
            base.Invoke<bool>("IsRepeatRec", new HashObject(new string[] {"tablename",
                        "checkFieldName",
                        "checkFieldValue",
                        "checkFieldType",
                        "sqlAnd"}, new object[] {tablename,
                        checkFieldName,
                        checkFieldValue,
                        checkFieldType,
                        sqlAnd}), onSuccess, null);
        }

        /// <summary>
        ///  IsRepeatRec。
        /// </summary>
        public bool IsRepeatRec (string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd)
        {
            // Returning bool form; its five keys and five values must stay in the same order as in
            // the callback overload.
            return base.Invoke<bool>("IsRepeatRec", new HashObject(new string[] {"tablename",
                        "checkFieldName",
                        "checkFieldValue",
                        "checkFieldType",
                        "sqlAnd"}, new object[] {tablename,
                        checkFieldName,
                        checkFieldValue,
                        checkFieldType,
                        sqlAnd}));
        }

        /// <summary>
        ///  CreateNewBillNumber。
        /// </summary>
        public void CreateNewBillNumber (int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler <string> onSuccess)
        {
            // Same three arguments and keys as GetBillNumber; only the method name
            // "CreateNewBillNumber" differs.
            base.Invoke<string>("CreateNewBillNumber", new HashObject(new string[] {"vchType",
                        "oldBillNumber",
                        "macAddress"}, new object[] {vchType,
                        oldBillNumber,
                        macAddress}), onSuccess, null);
        }

        /// <summary>
        ///  CreateNewBillNumber。
        /// </summary>
        public string CreateNewBillNumber (int vchType, string oldBillNumber, string macAddress)
        {
            // Returning string form of CreateNewBillNumber.
            return base.Invoke<string>("CreateNewBillNumber", new HashObject(new string[] {"vchType",
                        "oldBillNumber",
                        "macAddress"}, new object[] {vchType,
                        oldBillNumber,
                        macAddress}));
        }

        /// <summary>
        ///  IncVchNumberDraft。
        /// </summary>
        public void IncVchNumberDraft (int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess)
        {
            // Uses the non-generic Invoke and the non-generic WebServiceSucceedEventHandler, so no
            // result type is declared and onSuccess receives no typed value.
            base.Invoke("IncVchNumberDraft", new HashObject(new string[] {"vchtype",
                        "macAddress"}, new object[] {vchtype,
                        macAddress}), onSuccess, null);
        }

        /// <summary>
        ///  IncVchNumberDraft。
        /// </summary>
        public void IncVchNumberDraft (int vchtype, string macAddress)
        {
            // This form returns nothing. Its key is lowercase "vchtype", unlike the "vchType" key
            // used by GetBillNumber and CreateNewBillNumber.
            base.Invoke("IncVchNumberDraft", new HashObject(new string[] {"vchtype",
                        "macAddress"}, new object[] {vchtype,
                        macAddress}));
        }

        /// <summary>
        ///  IncVchNumber。
        /// </summary>
        public void IncVchNumber (int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess)
        {
            // Same shape as IncVchNumberDraft, with no typed result, sent under the name
            // "IncVchNumber".
            base.Invoke("IncVchNumber", new HashObject(new string[] {"vchtype",
                        "macAddress"}, new object[] {vchtype,
                        macAddress}), onSuccess, null);
        }

        /// <summary>
        ///  IncVchNumber。
        /// </summary>
        public void IncVchNumber (int vchtype, string macAddress)
        {
            // Form of IncVchNumber that returns nothing, using the same "vchtype" and "macAddress"
            // keys.
            base.Invoke("IncVchNumber", new HashObject(new string[] {"vchtype",
                        "macAddress"}, new object[] {vchtype,
                        macAddress}));
        }

        /// <summary>
        ///  IsBomNdxDeleted。
        /// </summary>
        public void IsBomNdxDeleted (string vchcode, WebServiceSucceedEventHandler <bool> onSuccess)
        {
            // vchcode is a string here, not an int as in OpenBomDetail and IsExistBomTypeNdx, so
            // the value is sent as text.
            base.Invoke<bool>("IsBomNdxDeleted", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}), onSuccess, null);
        }

        /// <summary>
        ///  IsBomNdxDeleted。
        /// </summary>
        public bool IsBomNdxDeleted (string vchcode)
        {
            // Returning bool form of IsBomNdxDeleted.
            return base.Invoke<bool>("IsBomNdxDeleted", new HashObject(new string[] {"vchcode"}, new object[] {vchcode}));
        }

        /// <summary>
        ///  SaveToBomNdx。
        /// </summary>
        public void SaveToBomNdx (IHashObject parms, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // Callback only; the IHashObject result of this save arrives through onSuccess.
            base.Invoke<IHashObject>("SaveToBomNdx", new HashObject(new string[] {"parms"}, new object[] {parms}), onSuccess, null);
        }

        /// <summary>
        ///  SaveToBomDetail。
        /// </summary>
        public void SaveToBomDetail (IList gridData, IHashObject parms, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // Callback only: sends the grid rows as "gridData" ahead of "parms", passing both
            // unchanged, and delivers an IHashObject to onSuccess.
            base.Invoke<IHashObject>("SaveToBomDetail", new HashObject(new string[] {"gridData",
                        "parms"}, new object[] {gridData,
                        parms}), onSuccess, null);
        }

        /// <summary>
        ///  加载缝单数据。
        /// </summary>
        public void LoadFoldBillData (IHashObject parameters, WebServiceSucceedEventHandler <IList> onSuccess)
        {
            // Callback only. The argument key is "parameters", not "parms" as in most other
            // methods here, and the result is an IList.
            base.Invoke<IList>("LoadFoldBillData", new HashObject(new string[] {"parameters"}, new object[] {parameters}), onSuccess, null);
        }

        /// <summary>
        ///  检查源单 【 1.检查可排程的数量，对其超出部分需要提示，每张源单，每个产品分开提示 2.单据中存在可编辑带入凭单的行业属性，必须决定是否打开可编辑带入凭单 】。
        /// </summary>
        public void CheckSourceBill (IHashObject parameters, WebServiceSucceedEventHandler <IHashObject> onSuccess)
        {
            // Callback only, with the same "parameters" key as LoadFoldBillData; the IHashObject
            // result is given to onSuccess.
            base.Invoke<IHashObject>("CheckSourceBill", new HashObject(new string[] {"parameters"}, new object[] {parameters}), onSuccess, null);
        }
    }
}

/*
 * Client stub for the service path in the constructor. Each method builds a HashObject whose
 * string keys line up by index with the argument values, and passes it with the method-name string
 * to the inherited Invoke. Most operations come in pairs: one overload hands the result to an
 * onSuccess handler and the other returns it, while GetLastNextPosPromo has only the handler form.
 * The key and method strings are what go into the request, so editing a string changes the request
 * but renaming a C# parameter does not.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Bill.OtherBill.Proxy {
    /// <remarks>
    /// 此类由封装程序代码的工具自动生成！！！不要修改此类中的任何内容！！！
    /// </remarks>
    public class BillPosGiftPromoOldServiceProxy : PageServiceProxy {

        public BillPosGiftPromoOldServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.OtherBill.BillPosGiftPromoOldService.ajax") {
        }

        /// <summary>
        /// LoadUpPromoDly and LoadDownPromoDly send the caller's parms object as the single
        /// argument under the key parms, and expect an IList back.
        /// </summary>
        public void LoadUpPromoDly(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess) {
            base.Invoke<IList>("LoadUpPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public IList LoadUpPromoDly(IHashObject parms) {
            return base.Invoke<IList>("LoadUpPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }

        public void LoadDownPromoDly(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess) {
            base.Invoke<IList>("LoadDownPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public IList LoadDownPromoDly(IHashObject parms) {
            return base.Invoke<IList>("LoadDownPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }

        /// <summary>
        /// vchcode is an int placed in an object array, so it travels boxed, and the bool result
        /// comes through the handler.
        /// </summary>
        public void IsExistPromoPtypeInBill(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke<bool>("IsExistPromoPtypeInBill", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess);
        }

        public bool IsExistPromoPtypeInBill(int vchcode) {
            return base.Invoke<bool>("IsExistPromoPtypeInBill", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
        }

        /// <summary>
        /// Five string arguments are sent, and the name array and value array list them in the same
        /// order, so reordering one without the other would put values under the wrong keys.
        /// </summary>
        public void IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd, WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke<bool>("IsRepeatRec", new HashObject(new string[] { "tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd" }, new object[] { tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd }), onSuccess);
        }

        /// <summary>
        /// This builds the same request as the handler overload above, but the bool comes back as
        /// the return value.
        /// </summary>
        public bool IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd) {
            return base.Invoke<bool>("IsRepeatRec", new HashObject(new string[] { "tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd" }, new object[] { tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd }));
        }

        /// <summary>
        /// ptypeid is sent as the only argument, and the result is an IHashObject rather than a
        /// list.
        /// </summary>
        public void GetPtypeType(string ptypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            base.Invoke<IHashObject>("GetPtypeType", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }), onSuccess);
        }

        public IHashObject GetPtypeType(string ptypeid) {
            return base.Invoke<IHashObject>("GetPtypeType", new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid }));
        }

        /// <summary>
        /// Both save operations send parms and get an int back; they differ only in the method name
        /// string passed to Invoke.
        /// </summary>
        public void SavePosGiftCondPromoDly(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke<int>("SavePosGiftCondPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public int SavePosGiftCondPromoDly(IHashObject parms) {
            return base.Invoke<int>("SavePosGiftCondPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }

        public void SavePosGiftPromoDly(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke<int>("SavePosGiftPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public int SavePosGiftPromoDly(IHashObject parms) {
            return base.Invoke<int>("SavePosGiftPromoDly", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }

        /// <summary>
        /// CheckPosPromoConflict and AuditQryPromotionManagement both send parms and receive an
        /// IHashObject.
        /// </summary>
        public void CheckPosPromoConflict(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            base.Invoke<IHashObject>("CheckPosPromoConflict", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public IHashObject CheckPosPromoConflict(IHashObject parms) {
            return base.Invoke<IHashObject>("CheckPosPromoConflict", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }

        public void AuditQryPromotionManagement(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            base.Invoke<IHashObject>("AuditQryPromotionManagement", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public IHashObject AuditQryPromotionManagement(IHashObject parms) {
            return base.Invoke<IHashObject>("AuditQryPromotionManagement", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }

        /// <summary>
        /// Only a handler overload exists for this call, so a caller that needs the value must work
        /// inside onSuccess.
        /// </summary>
        public void GetLastNextPosPromo(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            base.Invoke<IHashObject>("GetLastNextPosPromo", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }
    }
}

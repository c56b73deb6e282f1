/*
 * Client proxy for the FranchiserManageService endpoint, whose path is fixed in the constructor
 * and held by the PageServiceProxy base. Every method packs its arguments into a HashObject, with
 * names and values paired by position, and passes it to the base Invoke along with the remote
 * method name as a string literal. The overloads that take a handler hand the result to onSuccess.
 * The overloads without one return the typed result of Invoke<T> directly. CreateDly,
 * SaveRationCheck, QueryBillGrid2Data and QueryGoodsGrid2Data exist only in the handler form.
 */
using System.Collections;

using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（FranchiserManageService）。
    /// </summary>
    public class FranchiserManageServiceProxy : global::Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="FranchiserManageServiceProxy"/> 实例。
        /// </summary>
        public FranchiserManageServiceProxy() : base("CarpaServer/CarpaServer.Report.FranchiserManageService.ajax") {
        }
        /// <summary>
        /// 调用 <c>CreateDly</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void CreateDly(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            // The key "obj" must stay at the same index as its value, because HashObject pairs the
            // names array with the values array by position.
            base.Invoke("CreateDly", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>GetRationAudit</c>。
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void GetRationAudit(int vchtype, WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // vchtype is boxed into the object array as an int, and the result reaches onSuccess
            // as a non-generic IList.
            base.Invoke("GetRationAudit", new HashObject(new string[]{"vchtype"}, new object[]{vchtype}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>GetRationAudit</c>。
        /// </summary>
        /// <param name="vchtype"></param>
        public global::System.Collections.IList GetRationAudit(int vchtype) {
            // Returns the list from Invoke<IList> to the caller instead of raising a handler, and
            // sends the same key and method name as the handler overload.
            return base.Invoke<global::System.Collections.IList>("GetRationAudit", new HashObject(new string[]{"vchtype"}, new object[]{vchtype}));
        }

        /// <summary>
        /// 调用 <c>SaveRationCheck</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void SaveRationCheck(IHashObject obj, WebServiceSucceedEventHandler onSuccess) {
            // Uses the non-generic WebServiceSucceedEventHandler, unlike the typed handlers
            // elsewhere in this class.
            base.Invoke("SaveRationCheck", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>GetMenKtype</c>。
        /// </summary>
        /// <param name="mdtypeid"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void GetMenKtype(string mdtypeid, WebServiceSucceedEventHandler<string> onSuccess) {
            // The remote name "GetMenKtype" and the key "mdtypeid" are literals, so renaming this
            // C# method or its parameter leaves the call to the server unchanged.
            base.Invoke("GetMenKtype", new HashObject(new string[]{"mdtypeid"}, new object[]{mdtypeid}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>GetMenKtype</c>。
        /// </summary>
        /// <param name="mdtypeid"></param>
        public string GetMenKtype(string mdtypeid) {
            // Returns the string from Invoke<string> directly and uses the same key as the handler
            // overload.
            return base.Invoke<string>("GetMenKtype", new HashObject(new string[]{"mdtypeid"}, new object[]{mdtypeid}));
        }

        /// <summary>
        /// 调用 <c>QueryBillGrid2Data</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void QueryBillGrid2Data(IHashObject obj, WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // This query has only the handler form, so a caller has to take the resulting list in
            // onSuccess.
            base.Invoke("QueryBillGrid2Data", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>IsHasTheVchcode</c>。
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void IsHasTheVchcode(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess) {
            // vchcode is sent as an int, and a bool reaches onSuccess.
            base.Invoke("IsHasTheVchcode", new HashObject(new string[]{"vchcode"}, new object[]{vchcode}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>IsHasTheVchcode</c>。
        /// </summary>
        /// <param name="vchcode"></param>
        public bool IsHasTheVchcode(int vchcode) {
            // Returns the bool from Invoke<bool> rather than through a handler.
            return base.Invoke<bool>("IsHasTheVchcode", new HashObject(new string[]{"vchcode"}, new object[]{vchcode}));
        }

        /// <summary>
        /// 调用 <c>GetBillLastDate</c>。
        /// </summary>
        /// <param name="isPhysical"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void GetBillLastDate(bool isPhysical, WebServiceSucceedEventHandler<string> onSuccess) {
            // isPhysical is sent as a bool, and the string result is handed to onSuccess.
            base.Invoke("GetBillLastDate", new HashObject(new string[]{"isPhysical"}, new object[]{isPhysical}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>GetBillLastDate</c>。
        /// </summary>
        /// <param name="isPhysical"></param>
        public string GetBillLastDate(bool isPhysical) {
            // Returns the string from Invoke<string> directly.
            return base.Invoke<string>("GetBillLastDate", new HashObject(new string[]{"isPhysical"}, new object[]{isPhysical}));
        }

        /// <summary>
        /// 调用 <c>QueryGoodsGrid2Data</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void QueryGoodsGrid2Data(IHashObject obj, WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // Follows the same pattern as QueryBillGrid2Data under a different remote method name,
            // and it too has only the handler form.
            base.Invoke("QueryGoodsGrid2Data", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }
    }
}

using System.Collections;

using AllaLia.Report.Proxy;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（GoodsPrePriceManagementService）。
    /// </summary>
    public class GoodsPrePriceManagementServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="GoodsPrePriceManagementServiceProxy"/> 实例。
        /// </summary>
        public GoodsPrePriceManagementServiceProxy() : base("CarpaServer/CarpaServer.Report.GoodsPrePriceManagementService.ajax") {
        }
        /// <summary>
        /// 调用 <c>DeleteSaveTmptab</c>。
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DeleteSaveTmptab(string guid, WebServiceSucceedEventHandler<int> onSuccess) {
            // The key "guid" carries the caller's string as is. The int result is passed to
            // onSuccess unchanged.
            base.Invoke("DeleteSaveTmptab", new HashObject(new string[]{"guid"}, new object[]{guid}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DeleteSaveTmptab</c>。
        /// </summary>
        /// <param name="guid"></param>
        public int DeleteSaveTmptab(string guid) {
            // This overload returns the int directly. Its name and key must stay identical to the
            // asynchronous version above.
            return base.Invoke<int>("DeleteSaveTmptab", new HashObject(new string[]{"guid"}, new object[]{guid}));
        }

        /// <summary>
        /// 调用 <c>CheckAutoCreatePrice</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void CheckAutoCreatePrice(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess) {
            // The result arrives as a bool in onSuccess. No failure handler is passed from here.
            base.Invoke("CheckAutoCreatePrice", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>CheckAutoCreatePrice</c>。
        /// </summary>
        /// <param name="obj"></param>
        public bool CheckAutoCreatePrice(IHashObject obj) {
            // This overload returns the bool directly. It shares the operation name and key with
            // the asynchronous overload.
            return base.Invoke<bool>("CheckAutoCreatePrice", new HashObject(new string[]{"obj"}, new object[]{obj}));
        }

        /// <summary>
		/// 调用 <c>CheckAutoCreatePriceEX</c>。
		/// <param name="obj"></param>
		/// <param name="onSuccess">调用成功后的事件处理程序。</param>
		/// </summary>
		public void CheckAutoCreatePriceEX(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
		{
            // "CheckAutoCreatePriceEX" is a separate server operation from "CheckAutoCreatePrice",
            // and the suffix must be sent exactly. Both take the same "obj" key.
            base.Invoke("CheckAutoCreatePriceEX", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}


        /// <summary>
        /// 调用 <c>CheckAutoCreatePriceEX</c>。
        /// </summary>
        /// <param name="obj"></param>
        public bool CheckAutoCreatePriceEX(IHashObject obj) {
            // This overload returns directly and must use the same operation name, including the
            // EX suffix, as the asynchronous overload above.
            return base.Invoke<bool>("CheckAutoCreatePriceEX", new HashObject(new string[]{"obj"}, new object[]{obj}));
        }

        /// <summary>
        /// 调用 <c>ModifyOneData</c>。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void ModifyOneData(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            // The result is an IHashObject, so the caller reads its fields by key name.
            base.Invoke("ModifyOneData", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>ModifyOneData</c>。
        /// </summary>
        /// <param name="obj"></param>
        public IHashObject ModifyOneData(IHashObject obj) {
            // This overload returns the IHashObject directly rather than through a callback.
            return base.Invoke<IHashObject>("ModifyOneData", new HashObject(new string[]{"obj"}, new object[]{obj}));
        }

        /// <summary>
        /// 调用 <c>InsertSaveTmptab</c>。
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="uvalues"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void InsertSaveTmptab(string guid, string uvalues, WebServiceSucceedEventHandler<int> onSuccess) {
            // Two keys are sent. Each name in the first array pairs with the value at the same
            // position in the second, so reordering one array without the other swaps guid and
            // uvalues.
            base.Invoke("InsertSaveTmptab", new HashObject(new string[]{"guid","uvalues"}, new object[]{guid,uvalues}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>InsertSaveTmptab</c>。
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="uvalues"></param>
        public int InsertSaveTmptab(string guid, string uvalues) {
            // The names and values are kept in the same positional order as the asynchronous
            // overload.
            return base.Invoke<int>("InsertSaveTmptab", new HashObject(new string[]{"guid","uvalues"}, new object[]{guid,uvalues}));
        }

        /// <summary>
        /// 调用 <c>SelectSaveTmptab</c>。
        /// </summary>
        /// <param name="isKtype"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void SelectSaveTmptab(bool isKtype, WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // The bool isKtype is sent under the key "isKtype". The list comes back through
            // onSuccess.
            base.Invoke("SelectSaveTmptab", new HashObject(new string[]{"isKtype"}, new object[]{isKtype}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>SelectSaveTmptab</c>。
        /// </summary>
        /// <param name="isKtype"></param>
        public global::System.Collections.IList SelectSaveTmptab(bool isKtype) {
            // This overload returns the list directly and uses the same key.
            return base.Invoke<global::System.Collections.IList>("SelectSaveTmptab", new HashObject(new string[]{"isKtype"}, new object[]{isKtype}));
        }

        /// <summary>
        /// 调用 <c>SelectPriceType</c>。
        /// </summary>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void SelectPriceType(WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // An empty HashObject is sent because SelectPriceType takes no parameters.
            base.Invoke("SelectPriceType", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>SelectPriceType</c>。
        /// </summary>
        public global::System.Collections.IList SelectPriceType() {
            // This overload sends the same empty argument set and returns the list directly.
            return base.Invoke<global::System.Collections.IList>("SelectPriceType", new HashObject());
        }

        /// <summary>
        /// 调用 <c>SelectFromPriceType</c>。
        /// </summary>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void SelectFromPriceType(WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // No arguments are sent. This is a different operation from SelectPriceType despite
            // the similar name.
            base.Invoke("SelectFromPriceType", new HashObject(), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>SelectFromPriceType</c>。
        /// </summary>
        public global::System.Collections.IList SelectFromPriceType() {
            // This overload returns the list directly, with an empty argument set.
            return base.Invoke<global::System.Collections.IList>("SelectFromPriceType", new HashObject());
        }

        /// <summary>
        /// 调用 <c>DoQuery</c>。
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DoQuery(IHashObject param, WebServiceSucceedEventHandler<global::System.Collections.IList> onSuccess) {
            // The key is "param", not "obj" as elsewhere in this proxy. It must match this server
            // method's parameter name.
            base.Invoke("DoQuery", new HashObject(new string[]{"param"}, new object[]{param}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DoQuery</c>。
        /// </summary>
        /// <param name="param"></param>
        public global::System.Collections.IList DoQuery(IHashObject param) {
            // This overload returns the list directly. The key is "param".
            return base.Invoke<global::System.Collections.IList>("DoQuery", new HashObject(new string[]{"param"}, new object[]{param}));
        }

        /// <summary>
        /// 调用 <c>ModifyData</c>。
        /// </summary>
        /// <param name="param"></param>
        /// <param name="discountCreatorConfig"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void ModifyData(IHashObject param, string discountCreatorConfig, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            // param and discountCreatorConfig are paired by position with their key names. The
            // config travels as a plain string.
            base.Invoke("ModifyData", new HashObject(new string[]{"param","discountCreatorConfig"}, new object[]{param,discountCreatorConfig}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>ModifyData</c>。
        /// </summary>
        /// <param name="param"></param>
        /// <param name="discountCreatorConfig"></param>
        public IHashObject ModifyData(IHashObject param, string discountCreatorConfig) {
            // This overload uses the same key order as the asynchronous ModifyData and returns the
            // IHashObject directly.
            return base.Invoke<IHashObject>("ModifyData", new HashObject(new string[]{"param","discountCreatorConfig"}, new object[]{param,discountCreatorConfig}));
        }

        /// <summary>
        /// 调用 <c>ModifyData_2</c>。
        /// </summary>
        /// <param name="param"></param>
        /// <param name="data"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void ModifyData_2(IHashObject param, IHashObject data, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
            // "ModifyData_2" is its own server operation, separate from ModifyData. Here the
            // second key is "data", not a config string.
            base.Invoke("ModifyData_2", new HashObject(new string[]{"param","data"}, new object[]{param,data}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>ModifyData_2</c>。
        /// </summary>
        /// <param name="param"></param>
        /// <param name="data"></param>
        public IHashObject ModifyData_2(IHashObject param, IHashObject data) {
            // This overload returns directly and uses the same two keys in the same order.
            return base.Invoke<IHashObject>("ModifyData_2", new HashObject(new string[]{"param","data"}, new object[]{param,data}));
        }
    }
}

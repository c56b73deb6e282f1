/*
 * Client stub that turns each call into a method-name string plus a HashObject of named arguments,
 * and hands both to the inherited Invoke against the service path fixed in the constructor. Only
 * IsSonNuber also has an overload that returns its result instead of taking a handler.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Base.Proxy {
    /// <remarks>
    /// 此类由封装程序代码的工具自动生成！！！不要修改此类中的任何内容！！！
    /// </remarks>
    public class BaseAccreditRightServiceProxy : PageServiceProxy {

        public BaseAccreditRightServiceProxy()
            : base("CarpaServer/CarpaServer.Base.BaseAccreditRightService.ajax") {
        }

        public void IsSonNuber(string parid, string tabName, string typeid, WebServiceSucceedEventHandler<bool> onSuccess) {
            // Keys and values are listed in matching order, and the key strings, not the C#
            // parameter names, are what gets sent.
            base.Invoke<bool>("IsSonNuber", new HashObject(new string[] { "parid", "tabName", "typeid" }, new object[] { parid, tabName, typeid }), onSuccess);
        }

        public bool IsSonNuber(string parid, string tabName, string typeid) {
            return base.Invoke<bool>("IsSonNuber", new HashObject(new string[] { "parid", "tabName", "typeid" }, new object[] { parid, tabName, typeid }));
        }

        public void GetBaseInfoDataSource(IHashObject objParams, WebServiceSucceedEventHandler<IList> onSuccess) {
            base.Invoke<IList>("GetBaseInfoDataSource", new HashObject(new string[] { "objParams" }, new object[] { objParams }), onSuccess);
        }

        public void GetService(WebServiceSucceedEventHandler onSuccess) {
            // There are no arguments, so an empty HashObject is sent.
            base.Invoke("GetService", new HashObject(), onSuccess);
        }

        public void SetBaseRight(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke<int>("SetBaseRight", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（CreateAccountService）。
    /// </summary>
    public class CreateAccountServiceProxy : global::Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="CreateAccountServiceProxy"/> 实例。
        /// </summary>
        public CreateAccountServiceProxy() : base("CarpaServer/CarpaServer.CreateAccountService.ajax") {
        }
        /// <summary>
        /// 调用 <c>DataExists</c>。
        /// </summary>
        /// <param name="datFileName"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DataExists(string datFileName, WebServiceSucceedEventHandler<bool> onSuccess) {
            // datFileName is sent as given, and the bool result is passed to onSuccess. No failure
            // handler is passed from here.
            base.Invoke("DataExists", new HashObject(new string[]{"datFileName"}, new object[]{datFileName}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>DataExists</c>。
        /// </summary>
        /// <param name="datFileName"></param>
        public bool DataExists(string datFileName) {
            // This overload returns the bool directly.
            return base.Invoke<bool>("DataExists", new HashObject(new string[]{"datFileName"}, new object[]{datFileName}));
        }

        /// <summary>
        /// 调用 <c>UpdateFinance</c>。
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void UpdateFinance(string dbname, WebServiceSucceedEventHandler onSuccess) {
            // The handler is non-generic because UpdateFinance returns no value.
            base.Invoke("UpdateFinance", new HashObject(new string[]{"dbname"}, new object[]{dbname}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>UpdateFinance</c>。
        /// </summary>
        /// <param name="dbname"></param>
        public void UpdateFinance(string dbname) {
            // This overload neither returns a value nor takes a callback. It is the direct form of
            // the call above.
            base.Invoke("UpdateFinance", new HashObject(new string[]{"dbname"}, new object[]{dbname}));
        }

        /// <summary>
        /// 调用 <c>UpdateTrade</c>。
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="Trade"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void UpdateTrade(string dbname, string Trade, WebServiceSucceedEventHandler onSuccess) {
            // The key "Trade" is capitalised to match the server parameter. It is paired by
            // position with dbname.
            base.Invoke("UpdateTrade", new HashObject(new string[]{"dbname","Trade"}, new object[]{dbname,Trade}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>UpdateTrade</c>。
        /// </summary>
        /// <param name="dbname"></param>
        /// <param name="Trade"></param>
        public void UpdateTrade(string dbname, string Trade) {
            // This is the direct form, with the same keys in the same order and no return value.
            base.Invoke("UpdateTrade", new HashObject(new string[]{"dbname","Trade"}, new object[]{dbname,Trade}));
        }

        /// <summary>
        /// 调用 <c>AddAccount</c>。
        /// </summary>
        /// <param name="pdata"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void AddAccount(IHashObject pdata, WebServiceSucceedEventHandler<bool> onSuccess) {
            // pdata is sent under the key "pdata". The bool result is passed to onSuccess.
            base.Invoke("AddAccount", new HashObject(new string[]{"pdata"}, new object[]{pdata}), onSuccess, null);
        }

        /// <summary>
        /// 调用 <c>AddAccount</c>。
        /// </summary>
        /// <param name="pdata"></param>
        public bool AddAccount(IHashObject pdata) {
            // This overload returns the bool directly.
            return base.Invoke<bool>("AddAccount", new HashObject(new string[]{"pdata"}, new object[]{pdata}));
        }
    }
}

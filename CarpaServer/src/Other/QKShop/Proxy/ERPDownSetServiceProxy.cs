/*
 * Proxies ERPDownSetService, exposing each operation twice: once with a success handler and once
 * without. The reads GetErpNumber, GetErpSet, GetErpInfo and GetUrl send an empty HashObject.
 * ExecSql, ExecuteSQL and AutoSet carry arguments keyed by parameter name. The class holds no
 * fields of its own, so the calls do not depend on each other from this side.
 */
using System.Collections;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Other.QKShop.Proxy {
    public class ERPDownSetServiceProxy : PageServiceProxy {
        public ERPDownSetServiceProxy() : base("CarpaServer/CarpaServer.Other.QKShop.ERPDownSetService.ajax") {}

        /// <summary>
        /// Handler form of GetErpNumber. The overload below returns the IList directly.
        /// </summary>
        public void GetErpNumber(WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetErpNumber", new HashObject(), onSuccess);
        }

        public IList GetErpNumber() {
            return Invoke<IList>("GetErpNumber", new HashObject());
        }

        public void GetErpSet(WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetErpSet", new HashObject(), onSuccess);
        }

        public IList GetErpSet() {
            return Invoke<IList>("GetErpSet", new HashObject());
        }

        public void GetErpInfo(WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetErpInfo", new HashObject(), onSuccess);
        }

        public IList GetErpInfo() {
            return Invoke<IList>("GetErpInfo", new HashObject());
        }

        /// <summary>
        /// ExecSql uses the non-generic Invoke and yields no result, whereas ExecuteSQL below asks
        /// for an IList back under the same "sql" key.
        /// </summary>
        public void ExecSql(string sql, WebServiceSucceedEventHandler onSuccess) {
            Invoke("ExecSql", new HashObject(new string[] { "sql" }, new object[] { sql }), onSuccess);
        }

        /// <summary>
        /// Without a handler this overload returns nothing, so a caller cannot read any outcome
        /// from it.
        /// </summary>
        public void ExecSql(string sql) {
            Invoke("ExecSql", new HashObject(new string[] { "sql" }, new object[] { sql }));
        }

        public void ExecuteSQL(string sql, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("ExecuteSQL", new HashObject(new string[] { "sql" }, new object[] { sql }), onSuccess);
        }

        public IList ExecuteSQL(string sql) {
            return Invoke<IList>("ExecuteSQL", new HashObject(new string[] { "sql" }, new object[] { sql }));
        }

        /// <summary>
        /// Takes no arguments and yields a single string.
        /// </summary>
        public void GetUrl(WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("GetUrl", new HashObject(), onSuccess);
        }

        public string GetUrl() {
            return Invoke<string>("GetUrl", new HashObject());
        }

        /// <summary>
        /// isend and minutes are boxed into the object array as bool and double, so minutes keeps
        /// any fraction, for example 1.5.
        /// </summary>
        public void AutoSet(bool isend, double minutes, WebServiceSucceedEventHandler onSuccess) {
            Invoke("AutoSet", new HashObject(new string[] { "isend", "minutes" }, new object[] { isend, minutes }), onSuccess);
        }

        public void AutoSet(bool isend, double minutes) {
            Invoke("AutoSet", new HashObject(new string[] { "isend", "minutes" }, new object[] { isend, minutes }));
        }


    }
}

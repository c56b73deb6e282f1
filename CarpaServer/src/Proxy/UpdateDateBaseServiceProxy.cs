/*
 * Client stub for the service path in the constructor; each method sends a method-name string and
 * a HashObject of string-keyed arguments to the inherited Invoke. Most of the calls take DBName as
 * their argument. UpdateData offers only a handler overload, while the others also have an
 * overload that returns the result or, for UpdateGraspCwzt, simply completes.
 */
using System;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Proxy {
    /// <remarks>
    /// 此类由封装程序代码的工具自动生成！！！不要修改此类中的任何内容！！！
    /// </remarks>
    public class UpdateDateBaseServiceProxy : PageServiceProxy {

        public UpdateDateBaseServiceProxy()
            : base("CarpaServer/CarpaServer.UpdateDateBaseService.ajax") {
        }

        /// <summary>
        /// data is forwarded whole under the key data, and an int is handed to onSuccess.
        /// </summary>
        public void UpdateData(IHashObject data, WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke<int>("UpdateData", new HashObject(new string[] { "data" }, new object[] { data }), onSuccess);
        }

        /// <summary>
        /// The key is the literal string DBName, which matches the parameter's capitalised
        /// spelling.
        /// </summary>
        public void IsBs(string DBName, WebServiceSucceedEventHandler<bool> onSuccess) {
            base.Invoke<bool>("IsBs", new HashObject(new string[] { "DBName" }, new object[] { DBName }), onSuccess);
        }

        public bool IsBs(string DBName) {
            return base.Invoke<bool>("IsBs", new HashObject(new string[] { "DBName" }, new object[] { DBName }));
        }

        public void GetDBVersion(string DBName, WebServiceSucceedEventHandler<string> onSuccess) {
            base.Invoke<string>("GetDBVersion", new HashObject(new string[] { "DBName" }, new object[] { DBName }), onSuccess);
        }

        public string GetDBVersion(string DBName) {
            return base.Invoke<string>("GetDBVersion", new HashObject(new string[] { "DBName" }, new object[] { DBName }));
        }

        /// <summary>
        /// There are three arguments, keyed DBName, Version and tradeName in that order, and the
        /// non-generic handler carries no typed result.
        /// </summary>
        public void UpdateGraspCwzt(string DBName, string Version, string tradeName, WebServiceSucceedEventHandler onSuccess) {
            base.Invoke("UpdateGraspCwzt", new HashObject(new string[] { "DBName", "Version", "tradeName" }, new object[] { DBName, Version, tradeName }), onSuccess);
        }

        public void UpdateGraspCwzt(string DBName, string Version, string tradeName) {
            base.Invoke("UpdateGraspCwzt", new HashObject(new string[] { "DBName", "Version", "tradeName" }, new object[] { DBName, Version, tradeName }));
        }

        public void GetVersion(string DBName, WebServiceSucceedEventHandler<string> onSuccess) {
            base.Invoke<string>("GetVersion", new HashObject(new string[] { "DBName" }, new object[] { DBName }), onSuccess);
        }

        public string GetVersion(string DBName) {
            return base.Invoke<string>("GetVersion", new HashObject(new string[] { "DBName" }, new object[] { DBName }));
        }

        /// <summary>
        /// There are no arguments, so an empty HashObject is sent; the version string comes back
        /// through the handler or, in the overload below, as the return value.
        /// </summary>
        public void GetClintVersion(WebServiceSucceedEventHandler<string> onSuccess) {
            base.Invoke<string>("GetClintVersion", new HashObject(), onSuccess);
        }

        public string GetClintVersion() {
            return base.Invoke<string>("GetClintVersion", new HashObject());
        }
    }
}

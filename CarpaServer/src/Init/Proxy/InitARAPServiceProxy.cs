/*
 * Calls the InitARAPService page service through ReportPageServiceProxy. Each method wraps its
 * single argument in a HashObject under the parameter's name and passes the typed result to
 * onSuccess. Only handler forms are offered here.
 */
using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;
using AllaLia.Report.Proxy;

namespace CarpaServer.Init.Proxy {
    public class InitARAPServiceProxy : ReportPageServiceProxy {
        public InitARAPServiceProxy() : base("CarpaServer/CarpaServer.Init.InitARAPService.ajax") {}

        public void CheckDate(string bTypeId, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("CheckDate", new HashObject(new string[] { "bTypeId" }, new object[] { bTypeId }), onSuccess);
        }

        /// <summary>
        /// The whole obj is sent as one nested value under the key "obj", not spread into separate
        /// keys.
        /// </summary>
        public void ModifyARAP(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            Invoke<int>("ModifyARAP", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess);
        }


    }
}

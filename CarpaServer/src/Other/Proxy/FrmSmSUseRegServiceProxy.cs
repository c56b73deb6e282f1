/*
 * Proxies FrmSmSUseRegService. LengthString is available with a handler or as a direct return,
 * while SmsUserReg only takes a handler. Both send one keyed argument.
 */
using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Other.Proxy {
    public class FrmSmSUseRegServiceProxy : PageServiceProxy {
        public FrmSmSUseRegServiceProxy() : base("CarpaServer/CarpaServer.Other.FrmSmSUseRegService.ajax") {}

        /// <summary>
        /// A string is sent and an int comes back. The number is produced by the service call, not
        /// computed in this class.
        /// </summary>
        public void LengthString(string strString, WebServiceSucceedEventHandler<int> onSuccess) {
            Invoke<int>("LengthString", new HashObject(new string[] { "strString" }, new object[] { strString }), onSuccess);
        }

        public int LengthString(string strString) {
            return Invoke<int>("LengthString", new HashObject(new string[] { "strString" }, new object[] { strString }));
        }

        /// <summary>
        /// objUser travels as one nested HashObject value, and the string reply goes to onSuccess.
        /// </summary>
        public void SmsUserReg(IHashObject objUser, WebServiceSucceedEventHandler<string> onSuccess) {
            Invoke<string>("SmsUserReg", new HashObject(new string[] { "objUser" }, new object[] { objUser }), onSuccess);
        }


    }
}

/*
 * Wraps one call, GetKWTypeDetail, to KwTypeDetailService. It sends objData as a single keyed
 * value and yields an IList, either through a handler or as a return value.
 */
using System.Collections;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Other.Proxy {
    public class KwTypeDetailServiceProxy : PageServiceProxy {
        public KwTypeDetailServiceProxy() : base("CarpaServer/CarpaServer.Other.KwTypeDetailService.ajax") {}

        /// <summary>
        /// Handler form. The overload below returns the same IList directly.
        /// </summary>
        public void GetKWTypeDetail(IHashObject objData, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetKWTypeDetail", new HashObject(new string[] { "objData" }, new object[] { objData }), onSuccess);
        }

        public IList GetKWTypeDetail(IHashObject objData) {
            return Invoke<IList>("GetKWTypeDetail", new HashObject(new string[] { "objData" }, new object[] { objData }));
        }


    }
}

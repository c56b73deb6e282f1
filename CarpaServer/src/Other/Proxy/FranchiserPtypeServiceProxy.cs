/*
 * Calls FranchiserPtypeService, offering each operation as a pair. One overload passes the result
 * to a success handler, and the other returns it. Arguments travel in a HashObject whose keys
 * repeat the parameter names.
 */
using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Other.Proxy {
    public class FranchiserPtypeServiceProxy : PageServiceProxy {
        public FranchiserPtypeServiceProxy() : base("CarpaServer/CarpaServer.Other.FranchiserPtypeService.ajax") {}

        /// <summary>
        /// The single key "parid" carries the value, and the bool answer reaches onSuccess.
        /// </summary>
        public void IsSonNuber(string parid, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("IsSonNuber", new HashObject(new string[] { "parid" }, new object[] { parid }), onSuccess);
        }

        public bool IsSonNuber(string parid) {
            return Invoke<bool>("IsSonNuber", new HashObject(new string[] { "parid" }, new object[] { parid }));
        }

        /// <summary>
        /// parms is sent whole as one nested value. The int result is returned by the overload
        /// below instead of going to a handler.
        /// </summary>
        public void SetFranchiserPtypeRight(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess) {
            Invoke<int>("SetFranchiserPtypeRight", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess);
        }

        public int SetFranchiserPtypeRight(IHashObject parms) {
            return Invoke<int>("SetFranchiserPtypeRight", new HashObject(new string[] { "parms" }, new object[] { parms }));
        }


    }
}

/*
 * Proxy for the goods multi-code copy service with one call, CodeCopyPtype, which sends a
 * caller-built IHashObject under the key "obj" and passes the Int32 result to onSuccess.
 */
using System;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class GoodsMultiCodeCopyServiceProxy : PageServiceProxy
    {
        public GoodsMultiCodeCopyServiceProxy()
            : base("CarpaServer/CarpaServer.Other.GoodsMultiCodeCopyService.ajax")
        {
        }
        public void CodeCopyPtype(IHashObject obj, WebServiceSucceedEventHandler<Int32 > onSuccess)
        {
            base.Invoke<Int32 >("CodeCopyPtype", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
    }
}

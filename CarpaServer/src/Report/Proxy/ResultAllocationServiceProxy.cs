/*
 * Proxy for the result allocation service with two calls. LoadResultAllocationDetail sends a
 * caller-built parameter set under "parms" and gives an IList to a callback. IsExistDlyNdx sends
 * an Int32 vchcode and yields a Boolean, either through a callback or as the return value.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class ResultAllocationServiceProxy : PageServiceProxy
    {
        public ResultAllocationServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ResultAllocationService.ajax")
        {
        }
        public void LoadResultAllocationDetail(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("LoadResultAllocationDetail", new HashObject(new String[]{"parms"}, new Object[]{parms}),
                onSuccess, null);
        }
        public void IsExistDlyNdx(Int32 vchcode, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke<Boolean>("IsExistDlyNdx", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public Boolean IsExistDlyNdx(Int32 vchcode)
        {
            return base.Invoke<Boolean>("IsExistDlyNdx", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
    }
}

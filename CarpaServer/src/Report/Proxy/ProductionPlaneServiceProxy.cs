/*
 * Proxy for the production plan report service with three calls. GetProductPlaneD sends a
 * parameter set and reports an Int32 through a callback. IsHasPlan and IsHasExec each send an
 * Int32 vchcode and yield a Boolean. The two checks also have returning overloads, but
 * GetProductPlaneD does not.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class ProductionPlaneServiceProxy : ReportPageServiceProxy
    {
        public ProductionPlaneServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ProductionPlaneService.ajax")
        {
        }
        public void GetProductPlaneD(IHashObject parms, WebServiceSucceedEventHandler<Int32 > onSuccess)
        {
            base.Invoke<Int32 >("GetProductPlaneD", new HashObject(new String[]{"parms"}, new Object[]{parms}),
                onSuccess, null);
        }
        /// <summary>
        /// IsHasPlan and IsHasExec build identical payloads, a single "vchcode" key, and differ
        /// only in the remote operation name.
        /// </summary>
        public void IsHasPlan(Int32 vchcode, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke<Boolean>("IsHasPlan", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public Boolean IsHasPlan(Int32 vchcode)
        {
            return base.Invoke<Boolean>("IsHasPlan", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
        public void IsHasExec(Int32 vchcode, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke<Boolean>("IsHasExec", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public Boolean IsHasExec(Int32 vchcode)
        {
            return base.Invoke<Boolean>("IsHasExec", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
    }
}

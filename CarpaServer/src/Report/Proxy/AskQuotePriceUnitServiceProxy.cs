/*
 * Proxy for the ask-quote price unit service with two calls. DoAskQuotePriceManagementProc sends a
 * caller-built parameter set under the key "parms" and yields an Int32. IsAskQuoteDeleted sends a
 * vchcode and yields a Boolean. Each call has both a callback overload and a returning overload.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class AskQuotePriceUnitServiceProxy : ReportPageServiceProxy
    {
        public AskQuotePriceUnitServiceProxy()
            : base("CarpaServer/CarpaServer.Report.AskQuotePriceUnitService.ajax")
        {
        }
        public void DoAskQuotePriceManagementProc(IHashObject parms, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            base.Invoke<Int32>("DoAskQuotePriceManagementProc", new HashObject(new String[]{"parms"}, new Object[]{parms}),
                onSuccess, null);
        }
        public Int32 DoAskQuotePriceManagementProc(IHashObject parms)
        {
            return base.Invoke<Int32>("DoAskQuotePriceManagementProc", new HashObject(new String[]{"parms"}, new Object[]{parms}));
        }
        /// <summary>
        /// Here vchcode is a String, while several other proxies pass it as an Int32; the value is
        /// sent as given.
        /// </summary>
        public void IsAskQuoteDeleted(String vchcode, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke<Boolean>("IsAskQuoteDeleted", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public Boolean IsAskQuoteDeleted(String vchcode)
        {
            return base.Invoke<Boolean>("IsAskQuoteDeleted", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
    }
}

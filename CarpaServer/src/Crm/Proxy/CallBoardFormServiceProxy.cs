/*
 * Client-side proxy for the call board form service. Each method packs its argument into a
 * HashObject under the single key "param" and passes it to the inherited Invoke, which targets the
 * endpoint path fixed in the constructor. Add, update, delete and query use callback overloads,
 * which hand onSuccess and null to Invoke. Delete also has a returning overload that gives back
 * the Int32 directly.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Crm.Proxy
{
    public class CallBoardFormServiceProxy : ReportPageServiceProxy
    {
        public CallBoardFormServiceProxy()
            : base("CarpaServer/CarpaServer.Crm.CallBoardFormService.ajax")
        {
        }
        public void AddCallBoard(IHashObject param, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            base.Invoke<Int32>("AddCallBoard", new HashObject(new String[]{"param"}, new Object[]{param}),
                onSuccess, null);
        }
        public void UpdateCallBoardr(IHashObject param, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            base.Invoke<Int32>("UpdateCallBoardr", new HashObject(new String[]{"param"}, new Object[]{param}),
                onSuccess, null);
        }
        public void DeleteCallBoard(IHashObject param, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            base.Invoke<Int32>("DeleteCallBoard", new HashObject(new String[]{"param"}, new Object[]{param}),
                onSuccess, null);
        }
        /// <summary>
        /// Sends the same remote operation and payload as the callback DeleteCallBoard above, but
        /// the Int32 comes back as the return value instead of through onSuccess.
        /// </summary>
        public Int32 DeleteCallBoard(IHashObject param)
        {
            return base.Invoke<Int32>("DeleteCallBoard", new HashObject(new String[]{"param"}, new Object[]{param}));
        }
        public void QueryCallBoard(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("QueryCallBoard", new HashObject(new String[]{"param"}, new Object[]{param}),
                onSuccess, null);
        }
    }
}

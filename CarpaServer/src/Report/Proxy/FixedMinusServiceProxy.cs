/*
 * Proxy for FixedMinusService. LoadFixedMinus and SaveFixedMinus both send one IHashObject under
 * the key parms, returning an IList and an IHashObject. UpdateVchCountNumber sends four named
 * values through the non-generic Invoke and handler, with no typed result. GetAccountDetail sends
 * dlyName and vchcode for an IList. GetLastDate sends nothing and returns a string, and it is the
 * only call with a returning form.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class FixedMinusServiceProxy : PageServiceProxy
    {
        public FixedMinusServiceProxy() : base("CarpaServer/CarpaServer.Report.FixedMinusService.ajax")
        { }

        public void LoadFixedMinus(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("LoadFixedMinus", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
        }

        public void SaveFixedMinus(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SaveFixedMinus", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
        }

        /// <summary>
        /// The DateTime is boxed under the key Date with a capital D. It goes with nVchcode,
        /// macaddress and updateVoucherComment, listed in the same order as the values.
        /// </summary>
        public void UpdateVchCountNumber(int nVchcode, DateTime Date, string macaddress, bool updateVoucherComment, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("UpdateVchCountNumber", new HashObject(new string[] { "nVchcode", "Date", "macaddress", "updateVoucherComment" }, new object[] { nVchcode, Date, macaddress, updateVoucherComment }), onSuccess, null);
        }

        public void GetAccountDetail(string dlyName, int vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetAccountDetail", new HashObject(new string[] { "dlyName", "vchcode" }, new object[] { dlyName, vchcode }), onSuccess, null);
        }

        public void GetLastDate(WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The date comes back as a string, not a DateTime, so any parsing is left to the
            // caller.
            Invoke<string>("GetLastDate", new HashObject(), onSuccess, null);
        }
        public string GetLastDate()
        {
            return Invoke<string>("GetLastDate", new HashObject());
        }
    }
}

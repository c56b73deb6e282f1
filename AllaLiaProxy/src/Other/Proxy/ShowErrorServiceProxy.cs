/*
 * Client proxy for the error-display page service: GetRepeartSnPro requests a list for a vchCode,
 * and DelRepeartSnCode sends a tempid, with or without a success callback.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;

namespace AllaLia.Other.Proxy
{
    public class ShowErrorServiceProxy : PageServiceProxy
    {
        public ShowErrorServiceProxy() : base("AllaLia/AllaLia.Other.ShowErrorService.ajax") { }

        public void GetRepeartSnPro(string vchCode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The generic Invoke hands the reply to onSuccess typed as IList.
            Invoke<IList>("GetRepeartSnPro", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }), onSuccess, null);
        }

        public void DelRepeartSnCode(int tempid, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("DelRepeartSnCode", new HashObject(new string[] { "tempid" }, new object[] { tempid }), onSuccess, null);
        }

        /// <summary>
        /// Overload for callers that need no success callback.
        /// </summary>
        public void DelRepeartSnCode(int tempid)
        {
            Invoke("DelRepeartSnCode", new HashObject(new string[] { "tempid" }, new object[] { tempid }));
        }
    }
}

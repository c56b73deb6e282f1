/*
 * Binds a report proxy to the FixedImpairmentListService path. It adds a delete call that takes a
 * parms object and a check call keyed by an impairment id string.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class FixedImpairmentListServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public FixedImpairmentListServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.FixedImpairmentListService.ajax")
        {
        }

        /// <summary>
        /// The delete has only the handler form, and its result is an IHashObject rather than a
        /// flag.
        /// </summary>
        public void DelFixedImpairment(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("DelFixedImpairment", new HashObject(new String[] { "parms",  }, parms), onSuccess);
        }

        public void CheckFixedFixedImpairment(string FixedImpairmentID,
            WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            // The call is split across lines, but the key array still holds one key, matched to
            // FixedImpairmentID.
            base.Invoke("CheckFixedFixedImpairment", new HashObject(new String[] { "FixedImpairmentID",  }, 
                FixedImpairmentID), onSuccess);
        }

        public Boolean CheckFixedFixedImpairment(string FixedImpairmentID)
        {
            return base.Invoke<Boolean>("CheckFixedFixedImpairment", new HashObject(new String[] { "FixedImpairmentID",  }, 
                FixedImpairmentID));
        }
    }
}

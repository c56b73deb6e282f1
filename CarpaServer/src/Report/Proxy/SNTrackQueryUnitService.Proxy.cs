/*
 * Binds a report proxy to the SNTrackQueryUnitService path. It adds one call, DelSnTrace, which
 * nests obj under one key and returns an int only through onSuccess.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class SNTrackQueryUnitServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public SNTrackQueryUnitServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.SNTrackQueryUnitService.ajax")
        {
        }
        
        public void DelSnTrace(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke("DelSnTrace", new HashObject(new String[] { "obj",  }, obj), onSuccess);
        }
    }
}

/*
 * Proxy for the ZhangWaiKuCunService ajax path on the report page proxy base. Getzerotype takes no
 * input, so it sends an empty HashObject and yields an IList, either through a callback or as a
 * return value.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class ZhangWaiKuCunServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public ZhangWaiKuCunServiceProxy():base("CarpaServer/CarpaServer.Report.ZhangWaiKuCunService.ajax")
        {
        }

        public void Getzerotype(WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("Getzerotype", new HashObject(), onSuccess,null);
        }

        public IList Getzerotype()
        {
            return Invoke < IList >("Getzerotype", new HashObject());
        }
    }
}

/*
 * Binds a page proxy to the FixedWorkLoadQryService path. Its LoadMonth sends yearperiod as an int
 * under one key and yields an IList, either through onSuccess or as the return value.
 */
using System;
using System.Collections;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class FixedWorkLoadQryServiceProxy : PageServiceProxy
    {
        public FixedWorkLoadQryServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.ReportPage.FixedWorkLoadQryService.ajax")
        {
        }

        public void LoadMonth(int yearperiod, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Apart from the service path, this call matches the LoadMonth in the depreciation
            // query proxy.
            base.Invoke("LoadMonth", new HashObject(new String[] { "yearperiod",  }, yearperiod), onSuccess);
        }
        
        public IList LoadMonth(int yearperiod)
        {
            return base.Invoke<IList>("LoadMonth", new HashObject(new String[] { "yearperiod",  }, yearperiod));
        }
    }
}

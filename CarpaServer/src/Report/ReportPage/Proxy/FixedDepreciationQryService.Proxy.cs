/*
 * Binds a page proxy to the FixedDepreciationQryService path and exposes LoadMonth. LoadMonth
 * sends yearperiod as an int and yields an IList, either through onSuccess or as the return value.
 */
using System;
using System.Collections;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class FixedDepreciationQryServiceProxy : PageServiceProxy
    {
        public FixedDepreciationQryServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.ReportPage.FixedDepreciationQryService.ajax")
        {
        }

        public void LoadMonth(int yearperiod, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The single key "yearperiod" pairs with the one value after it.
            base.Invoke("LoadMonth", new HashObject(new String[] { "yearperiod",  }, yearperiod), onSuccess);
        }
        
        public IList LoadMonth(int yearperiod)
        {
            return base.Invoke<IList>("LoadMonth", new HashObject(new String[] { "yearperiod",  }, yearperiod));
        }
    }
}

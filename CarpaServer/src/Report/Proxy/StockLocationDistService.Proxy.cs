/*
 * Binds a report proxy to the StockLocationDistService path. It adds one operation keyed by
 * etypeid, offered as a handler form and a returning form, each yielding an IList.
 */
using System;
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Collections.Generic;

namespace CarpaServer.Report.Proxy
{
    public class StockLocationDistServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public StockLocationDistServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.StockLocationDistService.ajax")
        {
        }

        public void GetUserPriceLimitData(string etypeid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The trailing comma leaves a single key, matched to etypeid.
            base.Invoke("GetUserPriceLimitData", new HashObject(new String[] { "etypeid", }, etypeid), onSuccess);
        }

        public IList GetUserPriceLimitData(string etypeid)
        {
            return base.Invoke<IList>("GetUserPriceLimitData", new HashObject(new String[] { "etypeid", }, etypeid));
        }
    }
}

/*
 * Proxy for the goods stock distribution report service. It adds one call, GetUserPriceLimitData,
 * which fetches data for the etypeid given and returns it as an IList.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
    public class GoodsStockDistServiceProxy : ReportPageServiceProxy
    {
        public GoodsStockDistServiceProxy()
            : base("CarpaServer/CarpaServer.Report.GoodsStockDistService.ajax")
        {
        }
        public void GetUserPriceLimitData(String etypeid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetUserPriceLimitData", new HashObject(new String[]{"etypeid"}, new Object[]{etypeid}),
                onSuccess, null);
        }
        /// <summary>
        /// Returning counterpart of the callback overload above; it sends the same single-key
        /// "etypeid" payload.
        /// </summary>
        public IList GetUserPriceLimitData(String etypeid)
        {
            return base.Invoke<IList>("GetUserPriceLimitData", new HashObject(new String[]{"etypeid"}, new Object[]{etypeid}));
        }
    }
}

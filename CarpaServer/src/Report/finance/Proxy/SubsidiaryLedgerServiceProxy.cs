/*
 * Proxy for the subsidiary ledger report service. It adds GetAccountData, which sends a
 * caller-built parameter set under the key "queryparms" and returns an IList, either through a
 * callback or directly.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.finance.Proxy
{
    public class SubsidiaryLedgerServiceProxy : ReportPageServiceProxy
    {
        public SubsidiaryLedgerServiceProxy()
            : base("CarpaServer/CarpaServer.Report.finance.SubsidiaryLedgerService.ajax")
        {
        }
        public void GetAccountData(IHashObject queryparms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetAccountData", new HashObject(new String[]{"queryparms"}, new Object[]{queryparms}),
                onSuccess, null);
        }
        public IList GetAccountData(IHashObject queryparms)
        {
            return base.Invoke<IList>("GetAccountData", new HashObject(new String[]{"queryparms"}, new Object[]{queryparms}));
        }
    }
}

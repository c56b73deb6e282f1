/*
 * Proxy for the TradProLAcc report page service with two calls, each offered as a callback
 * overload and a returning overload. TradproLacc sends a parameter set under "param" and gets back
 * an IHashObject. SelectVoucherType sends a voucher type group and gets back an IList.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class TradProLAccServiceProxy : PageServiceProxy
    {
        public TradProLAccServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ReportPage.TradProLAccService.ajax")
        {
        }
        public void TradproLacc(IHashObject param, WebServiceSucceedEventHandler<IHashObject > onSuccess)
        {
            base.Invoke<IHashObject >("TradproLacc", new HashObject(new String[]{"param"}, new Object[]{param}),
                onSuccess, null);
        }
        public IHashObject TradproLacc(IHashObject param)
        {
            return base.Invoke<IHashObject>("TradproLacc", new HashObject(new String[]{"param"}, new Object[]{param}));
        }
        /// <summary>
        /// The payload key is "VoucherTypeGroup" with a capital V, matching the parameter as
        /// written; changing the key string changes what the service receives.
        /// </summary>
        public void SelectVoucherType(String VoucherTypeGroup, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("SelectVoucherType", new HashObject(new String[]{"VoucherTypeGroup"}, new Object[]{VoucherTypeGroup}),
                onSuccess, null);
        }
        public IList SelectVoucherType(String VoucherTypeGroup)
        {
            return base.Invoke<IList>("SelectVoucherType", new HashObject(new String[]{"VoucherTypeGroup"}, new Object[]{VoucherTypeGroup}));
        }
    }
}

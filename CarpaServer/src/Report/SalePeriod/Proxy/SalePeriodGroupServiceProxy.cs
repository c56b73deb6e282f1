/*
 * Proxy for the sale period group report service, which passes vchcode as a String throughout.
 * DeleteData is sent through the non-generic Invoke and carries no result.
 * IsSalePeriodGroupDeleted and IsSPGInSalePlan each yield a Boolean, either through a callback or
 * as the return value.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.SalePeriod.Proxy
{
    public class SalePeriodGroupServiceProxy : ReportPageServiceProxy
    {
        public SalePeriodGroupServiceProxy()
            : base("CarpaServer/CarpaServer.Report.SalePeriod.SalePeriodGroupService.ajax")
        {
        }
        /// <summary>
        /// DeleteData is offered only as a callback, and its handler is the non-generic
        /// WebServiceSucceedEventHandler because no value comes back.
        /// </summary>
        public void DeleteData(String vchcode, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("DeleteData", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public void IsSalePeriodGroupDeleted(String vchcode, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke<Boolean>("IsSalePeriodGroupDeleted", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public Boolean IsSalePeriodGroupDeleted(String vchcode)
        {
            return base.Invoke<Boolean>("IsSalePeriodGroupDeleted", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
        /// <summary>
        /// This call builds the same single "vchcode" payload as IsSalePeriodGroupDeleted; only the
        /// operation name differs.
        /// </summary>
        public void IsSPGInSalePlan(String vchcode, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke<Boolean>("IsSPGInSalePlan", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public Boolean IsSPGInSalePlan(String vchcode)
        {
            return base.Invoke<Boolean>("IsSPGInSalePlan", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
    }
}

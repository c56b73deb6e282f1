/*
 * Proxy for the ration management service. CreateDly sends a caller-built set and receives an
 * IHashObject. GetRationAudit reads audit data for a voucher type, SaveRationCheck sends a set
 * with no result, and two calls query grid data. Only GetRationAudit and SaveRationCheck have
 * returning overloads.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class RationManageServiceProxy : PageServiceProxy
    {
        public RationManageServiceProxy()
            : base("CarpaServer/CarpaServer.Report.RationManageService.ajax")
        {
        }
        public void CreateDly(IHashObject obj, WebServiceSucceedEventHandler<IHashObject > onSuccess)
        {
            base.Invoke<IHashObject >("CreateDly", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public void GetRationAudit(Int32 vchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetRationAudit", new HashObject(new String[]{"vchtype"}, new Object[]{vchtype}),
                onSuccess, null);
        }
        public IList GetRationAudit(Int32 vchtype)
        {
            return base.Invoke<IList>("GetRationAudit", new HashObject(new String[]{"vchtype"}, new Object[]{vchtype}));
        }
        /// <summary>
        /// SaveRationCheck uses the non-generic Invoke, so no value comes back. Its callback form
        /// takes a plain WebServiceSucceedEventHandler, and its other overload returns void.
        /// </summary>
        public void SaveRationCheck(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveRationCheck", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public void SaveRationCheck(IHashObject obj)
        {
            base.Invoke("SaveRationCheck", new HashObject(new String[]{"obj"}, new Object[]{obj}));
        }
        /// <summary>
        /// The two grid queries send the same "obj" key and differ only in the operation name; both
        /// give their IList to a callback.
        /// </summary>
        public void QueryBillGrid2Data(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("QueryBillGrid2Data", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public void QueryGoodsGrid2Data(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("QueryGoodsGrid2Data", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
    }
}

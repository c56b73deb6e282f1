/*
 * Proxy for the apply-goods service. It loads a bill's basic data, reads audit levels and audit
 * settings, checks whether a bill may be modified, and deletes, modifies, drafts and audits
 * apply-goods records. Most operations come in pairs: a callback overload that passes onSuccess
 * and null to Invoke, and a returning overload that yields the result directly. Arguments travel
 * in a HashObject whose keys are the string literals in each call, so the service sees the
 * literal, not the C# parameter name.
 */
using System;
using System.Collections.Generic;
using Carpa.Net;
using System.Collections;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class ApplyGoodsServiceProxy : PageServiceProxy
    {
        public ApplyGoodsServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ApplyGoodsService.ajax")
        {
        }
        /// <summary>
        /// Offered only as a callback; this load has no returning overload.
        /// </summary>
        public void LoadBasciInfoData(Int32 vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("LoadBasciInfoData", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public void GetAuditLevel(WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            // GetAuditLevel takes no arguments, so it sends an empty HashObject rather than null.
            base.Invoke<Int32>("GetAuditLevel", new HashObject(),
                onSuccess, null);
        }
        public Int32 GetAuditLevel()
        {
            return base.Invoke<Int32>("GetAuditLevel", new HashObject());
        }
        public void GetEtypeAuditLevel(String etypeid, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            base.Invoke<Int32>("GetEtypeAuditLevel", new HashObject(new String[]{"etypeid"}, new Object[]{etypeid}),
                onSuccess, null);
        }
        public Int32 GetEtypeAuditLevel(String etypeid)
        {
            return base.Invoke<Int32>("GetEtypeAuditLevel", new HashObject(new String[]{"etypeid"}, new Object[]{etypeid}));
        }
        /// <summary>
        /// mode is forwarded unchanged; the proxy does not check its value.
        /// </summary>
        public void GetAudit(String mode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetAudit", new HashObject(new String[]{"mode"}, new Object[]{mode}),
                onSuccess, null);
        }
        public IList GetAudit(String mode)
        {
            return base.Invoke<IList>("GetAudit", new HashObject(new String[]{"mode"}, new Object[]{mode}));
        }
        /// <summary>
        /// This check's result type is IList, while the existence checks in the other proxies
        /// return Boolean.
        /// </summary>
        public void CanBillModefy(Int32 vchcode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("CanBillModefy", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}),
                onSuccess, null);
        }
        public IList CanBillModefy(Int32 vchcode)
        {
            return base.Invoke<IList>("CanBillModefy", new HashObject(new String[]{"vchcode"}, new Object[]{vchcode}));
        }
        /// <summary>
        /// The delete, modify, draft and audit calls below share one shape. Each sends a
        /// caller-built IHashObject under the key "obj" and gets an Int32 result, either through
        /// onSuccess or as the return value.
        /// </summary>
        public void DeleteApplyGoodsNdx(IHashObject obj, WebServiceSucceedEventHandler<Int32 > onSuccess)
        {
            base.Invoke<Int32 >("DeleteApplyGoodsNdx", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public Int32 DeleteApplyGoodsNdx(IHashObject obj)
        {
            return base.Invoke<Int32>("DeleteApplyGoodsNdx", new HashObject(new String[]{"obj"}, new Object[]{obj}));
        }
        public void ModiyApplyGoods(IHashObject obj, WebServiceSucceedEventHandler<Int32 > onSuccess)
        {
            base.Invoke<Int32 >("ModiyApplyGoods", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public Int32 ModiyApplyGoods(IHashObject obj)
        {
            return base.Invoke<Int32>("ModiyApplyGoods", new HashObject(new String[]{"obj"}, new Object[]{obj}));
        }
        public void InsertDraf(IHashObject obj, WebServiceSucceedEventHandler<Int32 > onSuccess)
        {
            base.Invoke<Int32 >("InsertDraf", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public Int32 InsertDraf(IHashObject obj)
        {
            return base.Invoke<Int32>("InsertDraf", new HashObject(new String[]{"obj"}, new Object[]{obj}));
        }
        public void ApplyGoodsAudit(IHashObject obj, WebServiceSucceedEventHandler<Int32 > onSuccess)
        {
            base.Invoke<Int32 >("ApplyGoodsAudit", new HashObject(new String[]{"obj"}, new Object[]{obj}),
                onSuccess, null);
        }
        public Int32 ApplyGoodsAudit(IHashObject obj)
        {
            return base.Invoke<Int32>("ApplyGoodsAudit", new HashObject(new String[]{"obj"}, new Object[]{obj}));
        }
    }
}

/*
 * Wraps the operations of the service at the QryDataOrderQueryService path, several of which take
 * a vchcode and vchtype pair. Each call packs its arguments into a HashObject keyed by name. Most
 * operations have a handler overload and a returning overload. CreateRed, UserFinishOrderForm and
 * OrderCopy have only the handler form, so their results reach callers only through onSuccess.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class QryDataOrderQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public QryDataOrderQueryServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.QryDataOrderQueryService.ajax")
        {
        }

        public void GetVchTypeAuditState(int ftype, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke("GetVchTypeAuditState", new HashObject(new String[] { "ftype",  }, ftype), onSuccess);
        }
        
        /// <summary>
        /// The result type is written Boolean here and bool elsewhere, but both name
        /// System.Boolean.
        /// </summary>
        public Boolean GetVchTypeAuditState(int ftype)
        {
        return base.Invoke<Boolean>("GetVchTypeAuditState", new HashObject(new String[] { "ftype",  }, ftype));
        }
        
        public void CheckOrderAudit(bool isBuy, WebServiceSucceedEventHandler<Boolean> onSuccess)
        {
            base.Invoke("CheckOrderAudit", new HashObject(new String[] { "isBuy",  }, isBuy), onSuccess);
        }
        
        public Boolean CheckOrderAudit(bool isBuy)
        {
        return base.Invoke<Boolean>("CheckOrderAudit", new HashObject(new String[] { "isBuy",  }, isBuy));
        }
        
        public void CanChangeOrder(int vchcode, int vchtype, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            // This signature takes vchcode first, then vchtype. GetAuditState and OrderCopy take
            // them the other way round, so callers passing plain ints must follow each signature.
            base.Invoke("CanChangeOrder", new HashObject(new String[] { "vchcode", "vchtype",  }, vchcode, vchtype), onSuccess);
        }
        
        public Int32 CanChangeOrder(int vchcode, int vchtype)
        {
        return base.Invoke<Int32>("CanChangeOrder", new HashObject(new String[] { "vchcode", "vchtype",  }, vchcode, vchtype));
        }
        
        public void DeleteDlyOrderForm(int vchcode, int vchtype, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            // Uses the same argument order and key names as CanChangeOrder, and the result comes
            // back as an Int32.
            base.Invoke("DeleteDlyOrderForm", new HashObject(new String[] { "vchcode", "vchtype",  }, vchcode, vchtype), onSuccess);
        }
        
        public Int32 DeleteDlyOrderForm(int vchcode, int vchtype)
        {
        return base.Invoke<Int32>("DeleteDlyOrderForm", new HashObject(new String[] { "vchcode", "vchtype",  }, vchcode, vchtype));
        }
        
        public void GetOrderInfo(int vchcode, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("GetOrderInfo", new HashObject(new String[] { "vchcode",  }, vchcode), onSuccess);
        }
        
        public IHashObject GetOrderInfo(int vchcode)
        {
        return base.Invoke<IHashObject>("GetOrderInfo", new HashObject(new String[] { "vchcode",  }, vchcode));
        }
        
        /// <summary>
        /// Only a handler form exists, and vchcode and redReason each go under their own key.
        /// </summary>
        public void CreateRed(int vchcode, string redReason, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("CreateRed", new HashObject(new String[] { "vchcode", "redReason",  }, vchcode, redReason), onSuccess);
        }
        
        /// <summary>
        /// The obj argument is nested under one key, and the Int32 result reaches callers only
        /// through onSuccess.
        /// </summary>
        public void UserFinishOrderForm(IHashObject obj, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            base.Invoke("UserFinishOrderForm", new HashObject(new String[] { "obj",  }, obj), onSuccess);
        }

        public void GetAuditState(int Vchtype, int Vchcode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The keys here are spelled "Vchtype" and "Vchcode" with capitals, unlike "vchtype"
            // and "vchcode" in the other calls of this proxy. The spelling goes into the
            // HashObject exactly as written.
            base.Invoke("GetAuditState", new HashObject(new String[] { "Vchtype", "Vchcode", }, Vchtype, Vchcode), onSuccess);
        }

        public int GetAuditState(int Vchtype, int Vchcode)
        {
            return base.Invoke<int>("GetAuditState", new HashObject(new String[] { "Vchtype", "Vchcode", }, Vchtype, Vchcode));
        }

        
        /// <summary>
        /// The macAddress string supplied by the caller is sent with the two ids under its own key.
        /// </summary>
        public void OrderCopy(int vchtype, int vchcode, String macAddress, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
        base.Invoke("OrderCopy", new HashObject(new String[] { "vchtype", "vchcode", "macAddress",  }, vchtype, vchcode, macAddress), onSuccess);
        }
        
        public void CanModiOrderBill(IHashObject obj, WebServiceSucceedEventHandler<Int32> onSuccess)
        {
            // This key array has no trailing comma and holds the single key "obj".
            base.Invoke("CanModiOrderBill", new HashObject(new String[] { "obj"  }, obj), onSuccess);
        }

        public Int32 CanModiOrderBill(IHashObject obj)
        {
            return base.Invoke<Int32>("CanModiOrderBill", new HashObject(new String[] { "obj"  }, obj));
        }
    }
}

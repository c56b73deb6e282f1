/*
 * Wraps the operations of the service at the BusinessFlowService path, with one method name per
 * operation and each call's arguments packed into a HashObject keyed by name. Most operations have
 * two overloads: one hands the result to onSuccess, and the other returns it. SaveConditon and
 * DeleteHightData have only the handler form. The class declares no fields of its own.
 */
using System;
using System.Collections;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
    public class BusinessFlowServiceProxy : PageServiceProxy
    {
        public BusinessFlowServiceProxy()
            : base(@"CarpaServer/CarpaServer.Other.BusinessFlowService.ajax")
        {
        }

        public void GetBusinessFlow(string VchRec, string Mode, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // Keys and values pair by position, so "VchRec" goes with VchRec and "Mode" with Mode.
            // Reordering one list without the other would swap the arguments.
            base.Invoke("GetBusinessFlow", new HashObject(new String[] { "VchRec", "Mode" }, VchRec, Mode), onSuccess);
        }
        
        public IList GetBusinessFlow(string VchRec, string Mode)
        {
        return base.Invoke<IList>("GetBusinessFlow", new HashObject(new String[] { "VchRec", "Mode" }, VchRec, Mode));
        }
        
        public void GetHightAudion(int vchType, int level, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("GetHightAudion", new HashObject(new String[] { "vchType", "level" }, vchType, level), onSuccess);
        }
        
        public IHashObject GetHightAudion(int vchType, int level)
        {
        return base.Invoke<IHashObject>("GetHightAudion", new HashObject(new String[] { "vchType", "level" }, vchType, level));
        }
        
        /// <summary>
        /// This handler is the non-generic WebServiceSucceedEventHandler, so it receives no typed
        /// result, and the second overload likewise returns void.
        /// </summary>
        public void SetBusinessFlow(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SetBusinessFlow", new HashObject(new String[] { "obj",  }, obj), onSuccess);
        }
        
        public void SetBusinessFlow(IHashObject obj)
        {
            base.Invoke("SetBusinessFlow", new HashObject(new String[] { "obj",  }, obj));
        }
        
        public void CheckLevel(int AuditLevel, string NdxTable, string VchTypeRec, 
            WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke("CheckLevel", new HashObject(new String[] { "AuditLevel", "NdxTable", "VchTypeRec" }, AuditLevel, NdxTable, VchTypeRec), onSuccess);
        }
        
        public bool CheckLevel(int AuditLevel, string NdxTable, string VchTypeRec)
        {
            // The trailing comma adds no fourth key, so the three keys pair with the three values.
            return base.Invoke<bool>("CheckLevel", new HashObject(new String[] { "AuditLevel", "NdxTable", "VchTypeRec",  }, AuditLevel, NdxTable, VchTypeRec));
        }
        
        public void CheckLevelApplyGoods(WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The operation takes no arguments, so an empty HashObject is passed.
            base.Invoke("CheckLevelApplyGoods", new HashObject(), onSuccess);
        }
        
        public bool CheckLevelApplyGoods()
        {
            return base.Invoke<bool>("CheckLevelApplyGoods", new HashObject());
        }
        
        /// <summary>
        /// There is no returning overload, so callers get the outcome only through onSuccess.
        /// </summary>
        public void SaveConditon(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveConditon", new HashObject(new String[] { "obj",  }, obj), onSuccess);
        }
        
        public void GetHightCount(int vchType, WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke("GetHightCount", new HashObject(new String[] { "vchType",  }, vchType), onSuccess);
        }
        
        public int GetHightCount(int vchType)
        {
        return base.Invoke<int>("GetHightCount", new HashObject(new String[] { "vchType",  }, vchType));
        }
        
        public void HasAuditDraft(IHashObject data, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke("HasAuditDraft", new HashObject(new String[] { "data",  }, data), onSuccess);
        }
        
        public bool HasAuditDraft(IHashObject data)
        {
        return base.Invoke<bool>("HasAuditDraft", new HashObject(new String[] { "data",  }, data));
        }
        
        /// <summary>
        /// The parameter order here is level then vchType, the reverse of GetHightAudion. Callers
        /// passing two plain ints must follow this signature, because the keys are bound by
        /// position to these parameters.
        /// </summary>
        public void DeleteHightData(int level, int vchType, WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke("DeleteHightData", new HashObject(new String[] { "level", "vchType",  }, level, vchType), onSuccess);
        }
        
    }
}

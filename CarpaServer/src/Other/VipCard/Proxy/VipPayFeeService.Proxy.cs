/*
 * Wraps the operations of the service at the VipPayFeeService path, packing each call's arguments
 * into a HashObject keyed by name. Most operations come as a handler overload and a returning
 * overload, but GetDataIni has only the handler form. The card operations take the id as an int
 * under the key "cardid".
 */
using System;
using System.Collections;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipPayFeeServiceProxy : PageServiceProxy
    {
        public VipPayFeeServiceProxy()
            : base(@"CarpaServer/CarpaServer.Other.VipCard.VipPayFeeService.ajax")
        {
        }

        public void GetCardTypeCZYH(int cardid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke("GetCardTypeCZYH", new HashObject(new String[] { "cardid",  }, cardid), onSuccess);
        }
        
        public IList GetCardTypeCZYH(int cardid)
        {
            return base.Invoke<IList>("GetCardTypeCZYH", new HashObject(new String[] { "cardid",  }, cardid));
        }

        /// <summary>
        /// There is no returning overload, so GetDataIni's IHashObject reaches callers only through
        /// onSuccess.
        /// </summary>
        public void GetDataIni(int cardid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("GetDataIni", new HashObject(new String[] { "cardid",  }, cardid), onSuccess);
        }
        
        public void GetVipInfo(int cardid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("GetVipInfo", new HashObject(new String[] { "cardid",  }, cardid), onSuccess);
        }
        
        public IHashObject GetVipInfo(int cardid)
        {
        return base.Invoke<IHashObject>("GetVipInfo", new HashObject(new String[] { "cardid",  }, cardid));
        }
        
        /// <summary>
        /// The checkItem object travels nested under one key, and the reply comes back as an
        /// IHashObject.
        /// </summary>
        public void CheckData(IHashObject checkItem, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("CheckData", new HashObject(new String[] { "checkItem",  }, checkItem), onSuccess);
        }
        
        public IHashObject CheckData(IHashObject checkItem)
        {
        return base.Invoke<IHashObject>("CheckData", new HashObject(new String[] { "checkItem",  }, checkItem));
        }
        
        /// <summary>
        /// atypeid is a string, while the card operations above take an int id.
        /// </summary>
        public void GetWxMchid(string atypeid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke("GetWxMchid", new HashObject(new String[] { "atypeid",  }, atypeid), onSuccess);
        }
        
        public string GetWxMchid(string atypeid)
        {
        return base.Invoke<string>("GetWxMchid", new HashObject(new String[] { "atypeid",  }, atypeid));
        }

        /// <summary>
        /// This key array has no trailing comma, unlike the others, but it still holds exactly one
        /// key for the one value.
        /// </summary>
        public void DoSave(IHashObject queryParams, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke("DoSave", new HashObject(new String[] { "queryParams" }, queryParams), onSuccess);
        }

        public IHashObject DoSave(IHashObject queryParams)
        {
            return base.Invoke<IHashObject>("DoSave", new HashObject(new String[] { "queryParams" }, queryParams));
        }
    }
}

/*
 * Proxy for VipUpdateQueryService in which every call has a handler form and a returning form.
 * Both forms use the same method name and HashObject. GetUpdateInfo and GetAutoUpdate take an int
 * cardid and return an IList and an int. GetHighLimit and VipToUpdate take an IHashObject under
 * the key objParam and return an IHashObject and an int.
 */
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class VipUpdateQueryServiceProxy : PageServiceProxy
    {
        public VipUpdateQueryServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipUpdateQueryService.ajax") { }

        public void GetUpdateInfo(int cardid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // cardid is an int, boxed into the object array of the HashObject under the key
            // cardid.
            Invoke<IList>("GetUpdateInfo", new HashObject(new string[] { "cardid" }, new object[] { cardid }), onSuccess, null);
        }
        public IList GetUpdateInfo(int cardid)
        {
            return Invoke<IList>("GetUpdateInfo", new HashObject(new string[] { "cardid" }, new object[] { cardid }));
        }

        public void GetAutoUpdate(int cardid, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("GetAutoUpdate", new HashObject(new string[] { "cardid" }, new object[] { cardid }), onSuccess, null);
        }
        public int GetAutoUpdate(int cardid)
        {
            return Invoke<int>("GetAutoUpdate", new HashObject(new string[] { "cardid" }, new object[] { cardid }));
        }

        public void GetHighLimit(IHashObject objParam, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // objParam is sent as one nested IHashObject, not spread into separate keys.
            Invoke<IHashObject>("GetHighLimit", new HashObject(new string[] { "objParam" }, new object[] { objParam }), onSuccess, null);
        }
        public IHashObject GetHighLimit(IHashObject objParam)
        {
            return Invoke<IHashObject>("GetHighLimit", new HashObject(new string[] { "objParam" }, new object[] { objParam }));
        }

        public void VipToUpdate(IHashObject objParam, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // Nothing in this class orders VipToUpdate after GetHighLimit or GetUpdateInfo. Each
            // call is independent, and the int result passes through from Invoke unchanged.
            Invoke<int>("VipToUpdate", new HashObject(new string[] { "objParam" }, new object[] { objParam }), onSuccess, null);
        }
        public int VipToUpdate(IHashObject objParam)
        {
            return Invoke<int>("VipToUpdate", new HashObject(new string[] { "objParam" }, new object[] { objParam }));
        }
    }
}

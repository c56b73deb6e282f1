/*
 * Proxy for UserLayoutSettingService. GetDisplayItems and GetCoustomItems fetch lists for an int
 * vchtype. SaveVisible sends a whole IList back under the key list. DeleteDisplayHeader acts on a
 * controlname and groupid pair. GetMatchConfigItemData reads one IHashObject for a vchtype and
 * controlname. Only GetMatchConfigItemData has a returning form; the other calls deliver results
 * solely through onSuccess.
 */
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.Proxy
{
    public class UserLayoutSettingServiceProxy : PageServiceProxy
    {
        public UserLayoutSettingServiceProxy()
            : base("CarpaServer/CarpaServer.Other.UserLayoutSettingService.ajax") { }

        public void GetDisplayItems(int vchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetDisplayItems", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess, null);
        }

        public void GetCoustomItems(int vchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetCoustomItems", new HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess, null);
        }

        /// <summary>
        /// The whole IList goes as a single argument, so the bool passed to onSuccess covers the
        /// list as one call, not each item.
        /// </summary>
        public void SaveVisible(IList list, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("SaveVisible", new HashObject(new string[] { "list" }, new object[] { list }), onSuccess, null);
        }

        public void DeleteDisplayHeader(string controlname, string groupid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // Both keys are strings, sent in the order controlname, groupid to match the values.
            Invoke<bool>("DeleteDisplayHeader", new HashObject(new string[] { "controlname", "groupid" }, new object[] { controlname, groupid }), onSuccess, null);
        }

        public void GetMatchConfigItemData(int vchtype, string controlname, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // vchtype is an int and is boxed into the object array alongside the controlname
            // string.
            Invoke<IHashObject>("GetMatchConfigItemData", new HashObject(new string[] { "vchtype", "controlname" }, new object[] { vchtype, controlname }), onSuccess, null);
        }
        public IHashObject GetMatchConfigItemData(int vchtype, string controlname)
        {
            return Invoke<IHashObject>("GetMatchConfigItemData", new HashObject(new string[] { "vchtype", "controlname" }, new object[] { vchtype, controlname }));
        }
    }
}

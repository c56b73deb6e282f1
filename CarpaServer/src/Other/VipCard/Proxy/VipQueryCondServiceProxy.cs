/*
 * Proxy for the VipQueryCondService with a save call and a query call, each offered with an
 * onSuccess handler or as a direct call. Both overloads of each pair send the same service name
 * and a single key holding the caller's object.
 */
using Carpa.Collections;

namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipQueryCondServiceProxy : Carpa.Net.PageServiceProxy
    {
        public VipQueryCondServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipCard.VipQueryCondService.ajax")
        { }

        public void SavaData(Carpa.Collections.IHashObject objSave, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SavaData", new Carpa.Collections.HashObject(new string[] {
                "objSave"}, new object[] {
                objSave}), onSuccess, null);
        }

        /// <summary>
        /// Calls the non-generic Invoke and returns nothing, so no result from the save reaches the
        /// caller.
        /// </summary>
        public void SavaData(Carpa.Collections.IHashObject objSave)
        {
            base.Invoke("SavaData", new Carpa.Collections.HashObject(new string[] {
				"objSave"}, new object[] {
				objSave}));
        }

        public void GetVipInfo(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("GetVipInfo", new Carpa.Collections.HashObject(new string[] {
                "queryParams"}, new object[] {
                queryParams}), onSuccess, null);
        }
        
        /// <summary>
        /// Returns the IHashObject from Invoke directly as this method's result.
        /// </summary>
        public Carpa.Collections.IHashObject GetVipInfo(Carpa.Collections.IHashObject queryParams)
        {
            return base.Invoke<Carpa.Collections.IHashObject>("GetVipInfo", new Carpa.Collections.HashObject(new string[] { 
				"queryParams"}, new object[] {
				queryParams}));
        }
    }
}

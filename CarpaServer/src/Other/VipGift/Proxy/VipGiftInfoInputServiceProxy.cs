/*
 * Proxy for VipGiftInfoInputService. GetVipGifts sends a param IHashObject and passes the
 * resulting IList to onSuccess. SaveVipGiftInfo sends a param IHashObject and passes back an
 * IHashObject. Neither call has a returning form, so results arrive only through the handler.
 */
using System.Collections.Generic;
using System.Collections;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Other.VipGift.Proxy
{
    public class VipGiftInfoInputServiceProxy : PageServiceProxy
    {
        public VipGiftInfoInputServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipGift.VipGiftInfoInputService.ajax") { }

        public void GetVipGifts(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetVipGifts", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
        }

        public void SaveVipGiftInfo(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SaveVipGiftInfo", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
        }
    }
}

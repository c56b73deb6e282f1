/*
 * Client proxy for managing VIP gift records, built on ReportPageServiceProxy rather than
 * PageServiceProxy. It deletes or stops a gift described by a hash, each answered with a hash, and
 * checks whether a gift exists by its fguid.
 */
namespace CarpaServer.Other.VipGift.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using AllaLia.Report.Proxy;

    public class VipGiftInfoManageServiceProxy : ReportPageServiceProxy
    {
        public VipGiftInfoManageServiceProxy() : base("CarpaServer/CarpaServer.Other.VipGift.VipGiftInfoManageService.ajax")
        {
        }

        public void DelVipGiftInfo(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke<IHashObject>("DelVipGiftInfo", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void StopVipGiftInfo(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke<IHashObject>("StopVipGiftInfo", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        /// <summary>
        /// The existence check has both callback and returning forms, while delete and stop have
        /// only callback forms, so they cannot be called for a direct result.
        /// </summary>
        public void CheckVipGiftExist(string fguid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckVipGiftExist", new HashObject(new string[] { "fguid" }, new object[] { fguid }), onSuccess, null);
        }

        public bool CheckVipGiftExist(string fguid)
        {
            return base.Invoke<bool>("CheckVipGiftExist", new HashObject(new string[] { "fguid" }, new object[] { fguid }));
        }
    }
}

/*
 * Sends one settings operation to a remote page service. It nests the caller's parms object under
 * the key "parms" and delivers an IHashObject reply to onSuccess.
 */
namespace AllaLia.Wx.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class WxSetingDetailServiceProxy : PageServiceProxy
    {
        public WxSetingDetailServiceProxy()
            : base("AllaLia/AllaLia.Wx.WxSetingDetailService.ajax")
        {
        }

        public void SetWxSubMchid(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            IHashObject args = new HashObject(new string[] { "parms" }, new object[] { parms });
            base.Invoke<IHashObject>("SetWxSubMchid", args, onSuccess, null);
        }
    }
}

/*
 * Client-side proxy that sends a single "Rename" call, carrying one etypeInfo hash, to the
 * LimitUserRenameService endpoint and reports completion through an untyped success handler.
 */
namespace CarpaServer.Base.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class LimitUserRenameServiceProxy : PageServiceProxy
    {
        public LimitUserRenameServiceProxy() : base("CarpaServer/CarpaServer.Base.LimitUserRenameService.ajax")
        {
        }

        public void Rename(IHashObject etypeInfo, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("Rename", new HashObject(new string[] { "etypeInfo" }, new object[] { etypeInfo }), onSuccess, null);
        }
    }
}

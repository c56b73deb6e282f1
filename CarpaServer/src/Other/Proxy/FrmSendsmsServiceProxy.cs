/*
 * Client proxy bound to one service path. Each method wraps its single argument in a HashObject
 * under a fixed key and passes it to the inherited Invoke with the remote method name and a typed
 * success callback.
 */
namespace CarpaServer.Other.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class FrmSendsmsServiceProxy : PageServiceProxy
    {
        public FrmSendsmsServiceProxy() : base("CarpaServer/CarpaServer.Other.FrmSendsmsService.ajax")
        {
        }

        public void GetSmSContact(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The contact data comes back as an IList through onSuccess, not as a return value.
            base.Invoke<IList>("GetSmSContact", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void SmsSendMessage(IHashObject objUser, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The service's reply is delivered to onSuccess as a plain string.
            base.Invoke<string>("SmsSendMessage", new HashObject(new string[] { "objUser" }, new object[] { objUser }), onSuccess, null);
        }
    }
}

/*
 * Client proxy for the retail lock service: CheckPassWord sends the password string under the key
 * "password" and passes the server's bool reply to the typed success handler.
 */
namespace CarpaServer.Bill.RetailBill.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class RetailLockServiceProxy : PageServiceProxy
    {
        public RetailLockServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.RetailLockService.ajax")
        {
        }

        public void CheckPassWord(string password, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckPassWord", new HashObject(new string[] { "password" }, new object[] { password }), onSuccess, null);
        }
    }
}

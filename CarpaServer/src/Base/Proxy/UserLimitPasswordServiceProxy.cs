/*
 * Proxy with a single call, SavePassword. It sends etypeid and password under those keys and
 * passes the int result to onSuccess.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Base.Proxy
{
    public class UserLimitPasswordServiceProxy : PageServiceProxy
    {
        public UserLimitPasswordServiceProxy() : base("CarpaServer/CarpaServer.Base.UserLimitPasswordService.ajax")
        { }

        public void SavePassword(string etypeid,string password, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("SavePassword", new HashObject(new string[] { "etypeid", "password" }, new object[] { etypeid,password }), onSuccess, null);
        }
    }
}

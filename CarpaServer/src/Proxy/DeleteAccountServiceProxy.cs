/*
 * Client proxy with a single remote call that sends two strings, keyed "dbname" and "accountname",
 * and receives a bool through a callback.
 */
namespace CarpaServer.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class DeleteAccountServiceProxy : PageServiceProxy
    {
        public DeleteAccountServiceProxy() : base("CarpaServer/CarpaServer.DeleteAccountService.ajax")
        {
        }

        public void DelAccount(string dbname, string accountname, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            string method = "DelAccount";
            // Order matters: index 0 pairs "dbname" with dbname and index 1 pairs "accountname"
            // with accountname.
            string[] parametersName = new string[] { "dbname", "accountname" };
            object[] parametersValue = new object[] { dbname, accountname };
            base.Invoke<bool>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }
    }
}

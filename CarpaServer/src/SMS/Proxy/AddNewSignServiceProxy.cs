/*
 * Exposes one remote operation, AddSMSSign, in a callback form and a returning form, both sending
 * the same two string keys through the inherited Invoke and both yielding a string.
 */
namespace CarpaServer.SMS.Proxy
{
    public class AddNewSignServiceProxy : Carpa.Net.PageServiceProxy
    {
		public AddNewSignServiceProxy() : base("CarpaServer/CarpaServer.SMS.AddNewSignService.ajax") { }

		public void AddSMSSign(string apikey, string strSign, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess) { base.Invoke<string>("AddSMSSign", new Carpa.Collections.HashObject(new string[] { "apikey", "strSign" }, apikey, strSign), onSuccess); }
		public string AddSMSSign(string apikey, string strSign) { return base.Invoke<string>("AddSMSSign", new Carpa.Collections.HashObject(new string[] { "apikey", "strSign" }, apikey, strSign)); }
    }
}

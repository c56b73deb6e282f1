/*
 * Proxy for the password-change page service; both calls hand the server's result to the caller's
 * onSuccess handler.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Base.Proxy
{
	/// <summary>
	/// ModifyUserPassword页面服务端服务逻辑
	/// </summary>
	public class ModifyUserPasswordServiceProxy : PageServiceProxy
	{
		public ModifyUserPasswordServiceProxy()
			: base("CarpaServer/CarpaServer.Base.ModifyUserPasswordService.ajax")
		{

		}

		public void CheckPassword(WebServiceSucceedEventHandler<string> onSuccess)
		{
			this.Invoke<string>("CheckPassword", new HashObject(), onSuccess, null);
		}
		public void SavePassword(string newPassword, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The password travels under the key "newPassword" as written here; renaming the C#
			// parameter changes nothing on the wire.
			this.Invoke<bool>("SavePassword", new HashObject(new string[] { "newPassword" }, newPassword), onSuccess, null);
		}
	}
}

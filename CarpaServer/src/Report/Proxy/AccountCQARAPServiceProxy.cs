/*
 * Report-page proxy for AccountCQARAPService with one extra call, ModifyUnWarnList, which sends a
 * hash object under the key "obj" and passes the int result to onSuccess.
 */
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Report;

namespace CarpaServer.Report.Proxy
{
	/// <summary>
	/// AccountCQARAP_Service 的摘要说明
	/// </summary>
	public class AccountCQARAPServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public AccountCQARAPServiceProxy()
			: base("CarpaServer/CarpaServer.Report.AccountCQARAPService.ajax")
		{

		}

		public void ModifyUnWarnList(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke<int>("ModifyUnWarnList", new HashObject(new string[] { "obj" }, obj), onSuccess, null);
		}
	}
}

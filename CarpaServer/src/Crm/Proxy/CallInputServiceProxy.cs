/*
 * Proxy for CallInputService. GetMemAfftext is callback-only, while SaveData has both a callback
 * form and a blocking form returning an int. Every argument is wrapped in a HashObject under its
 * parameter name before Invoke.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Crm.Proxy
{
	public class CallInputServiceProxy: Carpa.Net.PageServiceProxy
	{
		public CallInputServiceProxy(): base("CarpaServer/CarpaServer.Crm.CallInputService.ajax"){}

		/// <summary>
		/// The key is the upper-case "MID", spelled exactly as the parameter, and the key string is
		/// what labels the value.
		/// </summary>
		public void GetMemAfftext(String MID, WebServiceSucceedEventHandler<String> onSuccess)
		{
			this.Invoke("GetMemAfftext",new HashObject(new string[]{"MID"},MID),onSuccess);
		}

		public void SaveData(Carpa.Collections.IHashObject objparam, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("SaveData",new HashObject(new string[]{"objparam"},objparam),onSuccess);
		}
		public int SaveData(Carpa.Collections.IHashObject objparam)
		{
			return this.Invoke<Int32>("SaveData",new HashObject(new string[]{"objparam"},objparam));
		}

	}
}

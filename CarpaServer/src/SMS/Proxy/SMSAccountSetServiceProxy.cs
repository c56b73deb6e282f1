/*
 * Proxy for SMSAccountSetService. Each call wraps its arguments in a HashObject keyed by parameter
 * name and passes it, with the remote method name, to the inherited Invoke. GetSMSSigns,
 * GetSMSOneSign, GetSMSUserInfo and GetSMSApikey each have a callback overload and a blocking
 * overload. SaveSMSAccountInfo is callback-only.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.SMS.Proxy
{
	public class SMSAccountSetServiceProxy: Carpa.Net.PageServiceProxy
	{
		public SMSAccountSetServiceProxy(): base("CarpaServer/CarpaServer.SMS.SMSAccountSetService.ajax"){}

		/// <summary>
		/// The apiKey string goes into the HashObject as is. GetSMSSigns returns a list, whereas
		/// GetSMSOneSign, given the same argument, returns a single string.
		/// </summary>
		public void GetSMSSigns(String apiKey, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetSMSSigns",new HashObject(new string[]{"apiKey"},apiKey),onSuccess);
		}
		public IList GetSMSSigns(String apiKey)
		{
			return this.Invoke<IList>("GetSMSSigns",new HashObject(new string[]{"apiKey"},apiKey));
		}

		public void GetSMSOneSign(String apiKey, WebServiceSucceedEventHandler<String> onSuccess)
		{
			this.Invoke("GetSMSOneSign",new HashObject(new string[]{"apiKey"},apiKey),onSuccess);
		}
		public string GetSMSOneSign(String apiKey)
		{
			return this.Invoke<String>("GetSMSOneSign",new HashObject(new string[]{"apiKey"},apiKey));
		}

		/// <summary>
		/// No arguments are needed, so an empty HashObject is passed, and the reply is a
		/// HashObject.
		/// </summary>
		public void GetSMSUserInfo(WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke("GetSMSUserInfo",new HashObject(),onSuccess);
		}
		public Carpa.Collections.IHashObject GetSMSUserInfo()
		{
			return this.Invoke<Carpa.Collections.IHashObject>("GetSMSUserInfo",new HashObject());
		}

		/// <summary>
		/// Takes a HashObject and yields a string from the remote call. Nothing in this class
		/// stores the result, so each call invokes the service again.
		/// </summary>
		public void GetSMSApikey(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<String> onSuccess)
		{
			this.Invoke("GetSMSApikey",new HashObject(new string[]{"obj"},obj),onSuccess);
		}
		public string GetSMSApikey(Carpa.Collections.IHashObject obj)
		{
			return this.Invoke<String>("GetSMSApikey",new HashObject(new string[]{"obj"},obj));
		}

		/// <summary>
		/// There is no blocking form, so the int result reaches the caller only through onSuccess.
		/// </summary>
		public void SaveSMSAccountInfo(Carpa.Collections.IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("SaveSMSAccountInfo",new HashObject(new string[]{"obj"},obj),onSuccess);
		}

	}
}

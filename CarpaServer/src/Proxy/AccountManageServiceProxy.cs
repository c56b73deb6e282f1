/*
 * Proxy for AccountManageService. Each call packs its arguments into a HashObject under their
 * parameter names and passes it, with the remote method name, to the inherited Invoke. HadPosData,
 * GetTradeVersion, IsActive, CanActive and ChangeActive come in pairs: one takes a success
 * callback and the other blocks and returns the typed result. GetNetStatus, CardNoReg, GetAccount
 * and SetVerification offer only the callback form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Proxy
{
	public class AccountManageServiceProxy: Carpa.Net.PageServiceProxy
	{
		public AccountManageServiceProxy(): base("CarpaServer/CarpaServer.AccountManageService.ajax"){}

		public void GetNetStatus(WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("GetNetStatus",new HashObject(),onSuccess);
		}

		/// <summary>
		/// Although named guid, the argument is a whole HashObject, and it is nested as a single
		/// value under the key "guid".
		/// </summary>
		public void CardNoReg(Carpa.Collections.IHashObject guid, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("CardNoReg",new HashObject(new string[]{"guid"},guid),onSuccess);
		}

		/// <summary>
		/// The key array and the value list are written in the same order, starting with loginmode,
		/// so each key sits beside its value. Keep both lists in step when adding or removing a
		/// parameter.
		/// </summary>
		public void GetAccount(int loginmode, String password, String name, String iisname, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetAccount",new HashObject(new string[]{"loginmode","password","name","iisname"},loginmode,password,name,iisname),onSuccess);
		}

		public void HadPosData(String Database, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("HadPosData",new HashObject(new string[]{"Database"},Database),onSuccess);
		}
		public bool HadPosData(String Database)
		{
			return this.Invoke<Boolean>("HadPosData",new HashObject(new string[]{"Database"},Database));
		}

		public void GetTradeVersion(String DBName, WebServiceSucceedEventHandler<String> onSuccess)
		{
			this.Invoke("GetTradeVersion",new HashObject(new string[]{"DBName"},DBName),onSuccess);
		}
		public string GetTradeVersion(String DBName)
		{
			return this.Invoke<String>("GetTradeVersion",new HashObject(new string[]{"DBName"},DBName));
		}

		/// <summary>
		/// The int Verification goes in unchanged under the key "Verification", and the outcome
		/// arrives only as a bool through onSuccess.
		/// </summary>
		public void SetVerification(int Verification, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("SetVerification",new HashObject(new string[]{"Verification"},Verification),onSuccess);
		}

		public void IsActive(String dbName, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("IsActive",new HashObject(new string[]{"dbName"},dbName),onSuccess);
		}
		public bool IsActive(String dbName)
		{
			return this.Invoke<Boolean>("IsActive",new HashObject(new string[]{"dbName"},dbName));
		}

		/// <summary>
		/// The bool isLoginCheck is passed as is, and the reply is a HashObject rather than a
		/// single flag.
		/// </summary>
		public void CanActive(bool isLoginCheck, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke("CanActive",new HashObject(new string[]{"isLoginCheck"},isLoginCheck),onSuccess);
		}
		public Carpa.Collections.IHashObject CanActive(bool isLoginCheck)
		{
			return this.Invoke<Carpa.Collections.IHashObject>("CanActive",new HashObject(new string[]{"isLoginCheck"},isLoginCheck));
		}

		/// <summary>
		/// dbName and status travel together under their own keys, and the bool result is whatever
		/// the remote ChangeActive returns.
		/// </summary>
		public void ChangeActive(String dbName, int status, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("ChangeActive",new HashObject(new string[]{"dbName","status"},dbName,status),onSuccess);
		}
		public bool ChangeActive(String dbName, int status)
		{
			return this.Invoke<Boolean>("ChangeActive",new HashObject(new string[]{"dbName","status"},dbName,status));
		}

	}
}

/*
 * Proxy for the LoginService endpoint. It covers account, user and database listing, version and
 * mode queries, verification checks, user login, and several calls such as CleanClientCache and
 * CreateOnlineVirPath that take no arguments and return nothing. All operations except
 * GetSecurityGuid and UserLogin come as a pair: a void overload that passes a
 * WebServiceSucceedEventHandler and null to Invoke, and an overload that returns Invoke's result
 * directly. Parameterless operations send a fresh empty HashObject, and the rest put each argument
 * under a literal string key. The class holds no fields, so it keeps nothing between calls and
 * enforces no order among them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;

namespace CarpaServer.Proxy
{
	public class LoginServiceProxy
		: Carpa.Net.PageServiceProxy
	{
		/// <summary>
		/// The endpoint comes only from this single path string; every operation below supplies
		/// just a name and arguments.
		/// </summary>
		public LoginServiceProxy()
            : base("CarpaServer/CarpaServer.LoginService.ajax")
		{
		}
		
		/// <summary>
		/// GetAccountList takes no arguments, so it sends a new empty HashObject; the result is
		/// typed Object, so the caller has to cast it.
		/// </summary>
		public void GetAccountList(Carpa.Net.WebServiceSucceedEventHandler<System.Object> onSuccess)
		{
			Invoke<System.Object>("GetAccountList", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.Object GetAccountList()
		{
			return Invoke<System.Object>("GetAccountList", new Carpa.Collections.HashObject());
		}
		
		/// <summary>
		/// dbbase is typed Object here and in GetVerification, but String in the version,
		/// GetSysData and GetEtypeid calls; in every case the value goes into the object array
		/// under "dbbase" without conversion.
		/// </summary>
		public void GetUserList(System.Object dbbase, Carpa.Net.WebServiceSucceedEventHandler<System.Object> onSuccess)
		{
			Invoke<System.Object>("GetUserList", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}), onSuccess, null);
		}

		public System.Object GetUserList(System.Object dbbase)
		{
			return Invoke<System.Object>("GetUserList", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}));
		}
		
		/// <summary>
		/// GetLoginMode and GetSysLoginMode both return Int32 and send an empty HashObject; only
		/// the operation name string tells them apart.
		/// </summary>
		public void GetLoginMode(Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			Invoke<System.Int32>("GetLoginMode", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.Int32 GetLoginMode()
		{
			return Invoke<System.Int32>("GetLoginMode", new Carpa.Collections.HashObject());
		}
		
		/// <summary>
		/// The operation string "GetClintVersion" matches the method name as spelled; Invoke
		/// receives only the string, so renaming the C# method would not change what is sent.
		/// </summary>
		public void GetClintVersion(Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			Invoke<System.String>("GetClintVersion", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.String GetClintVersion()
		{
			return Invoke<System.String>("GetClintVersion", new Carpa.Collections.HashObject());
		}
		
		/// <summary>
		/// GetTradeVersion, GetDBVersion and GetVersion share one shape: a String under "dbbase"
		/// and a String result, differing only in the operation name.
		/// </summary>
		public void GetTradeVersion(System.String dbbase, Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			Invoke<System.String>("GetTradeVersion", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}), onSuccess, null);
		}

		public System.String GetTradeVersion(System.String dbbase)
		{
			return Invoke<System.String>("GetTradeVersion", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}));
		}
		
		public void GetDBVersion(System.String dbbase, Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			Invoke<System.String>("GetDBVersion", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}), onSuccess, null);
		}

		public System.String GetDBVersion(System.String dbbase)
		{
			return Invoke<System.String>("GetDBVersion", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}));
		}
		
		/// <summary>
		/// GetSysData uses the same "dbbase" key but its result is typed Int32.
		/// </summary>
		public void GetSysData(System.String dbbase, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			Invoke<System.Int32>("GetSysData", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}), onSuccess, null);
		}

		public System.Int32 GetSysData(System.String dbbase)
		{
			return Invoke<System.Int32>("GetSysData", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}));
		}
		
		public void GetVersion(System.String dbbase, Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			Invoke<System.String>("GetVersion", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}), onSuccess, null);
		}

		public System.String GetVersion(System.String dbbase)
		{
			return Invoke<System.String>("GetVersion", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}));
		}
		
		/// <summary>
		/// IsBs keys its argument as "DBName", while other calls use "dbbase" and "dbName"; the
		/// exact casing written here is what is sent.
		/// </summary>
		public void IsBs(System.String DBName, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("IsBs", new Carpa.Collections.HashObject(new string[]{"DBName"}, new object[]{DBName}), onSuccess, null);
		}

		public System.Boolean IsBs(System.String DBName)
		{
			return Invoke<System.Boolean>("IsBs", new Carpa.Collections.HashObject(new string[]{"DBName"}, new object[]{DBName}));
		}
		
		/// <summary>
		/// GetEtypeid sends two keys, "dbbase" then "username", each paired by position with its
		/// value.
		/// </summary>
		public void GetEtypeid(System.String dbbase,System.String username, Carpa.Net.WebServiceSucceedEventHandler<System.String> onSuccess)
		{
			Invoke<System.String>("GetEtypeid", new Carpa.Collections.HashObject(new string[]{"dbbase","username"}, new object[]{dbbase,username}), onSuccess, null);
		}

		public System.String GetEtypeid(System.String dbbase,System.String username)
		{
			return Invoke<System.String>("GetEtypeid", new Carpa.Collections.HashObject(new string[]{"dbbase","username"}, new object[]{dbbase,username}));
		}
		
		public void GetVerification(System.Object dbbase, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("GetVerification", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}), onSuccess, null);
		}

		public System.Boolean GetVerification(System.Object dbbase)
		{
			return Invoke<System.Boolean>("GetVerification", new Carpa.Collections.HashObject(new string[]{"dbbase"}, new object[]{dbbase}));
		}
		
		/// <summary>
		/// Non-generic Invoke is used here, so the callback carries no typed value and the
		/// returning overload is void.
		/// </summary>
		public void InitProfileNumberType(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("InitProfileNumberType", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public void InitProfileNumberType()
		{
			Invoke("InitProfileNumberType", new Carpa.Collections.HashObject());
		}
		
		public void CleanClientCache(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("CleanClientCache", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public void CleanClientCache()
		{
			Invoke("CleanClientCache", new Carpa.Collections.HashObject());
		}
		
		/// <summary>
		/// CheckHasVerified keys its argument as "dbName", a third spelling beside "dbbase" and
		/// "DBName".
		/// </summary>
		public void CheckHasVerified(string dbName, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("CheckHasVerified", new Carpa.Collections.HashObject(new string[]{"dbName"}, new object[]{dbName}), onSuccess, null);
		}

		public System.Boolean CheckHasVerified(string dbName)
		{
			return Invoke<System.Boolean>("CheckHasVerified", new Carpa.Collections.HashObject(new string[]{"dbName"}, new object[]{dbName}));
		}
		
		/// <summary>
		/// GetSecurityGuid has only this callback overload, so its IHashObject result is available
		/// only inside onSuccess.
		/// </summary>
		public void GetSecurityGuid(Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("GetSecurityGuid", new Carpa.Collections.HashObject(), onSuccess, null);
		}
		
		/// <summary>
		/// UserLogin also exists only in callback form; the caller's whole user IHashObject is
		/// nested as one value under "user", so this proxy neither reads nor shapes its fields.
		/// </summary>
		public void UserLogin(Carpa.Collections.IHashObject user, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			Invoke<Carpa.Collections.IHashObject>("UserLogin", new Carpa.Collections.HashObject(new string[]{"user"}, new object[]{user}), onSuccess, null);
		}
		
		/// <summary>
		/// Both strings are sent under keys spelled exactly like the parameters, in the order
		/// written; the call returns nothing.
		/// </summary>
		public void verificationCode(string verificationCodeId,string verificationCode, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("verificationCode", new Carpa.Collections.HashObject(new string[]{"verificationCodeId","verificationCode"}, new object[]{verificationCodeId,verificationCode}), onSuccess, null);
		}

		public void verificationCode(string verificationCodeId,string verificationCode)
		{
			Invoke("verificationCode", new Carpa.Collections.HashObject(new string[]{"verificationCodeId","verificationCode"}, new object[]{verificationCodeId,verificationCode}));
		}
		
		/// <summary>
		/// Creathhsysdata, CreatWxPublicDB and CreateOnlineVirPath each send only an operation name
		/// with an empty HashObject and yield no result.
		/// </summary>
		public void Creathhsysdata(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("Creathhsysdata", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public void Creathhsysdata()
		{
			Invoke("Creathhsysdata", new Carpa.Collections.HashObject());
		}
		
		public void CreatWxPublicDB(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("CreatWxPublicDB", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public void CreatWxPublicDB()
		{
			Invoke("CreatWxPublicDB", new Carpa.Collections.HashObject());
		}
		
		public void GetSysLoginMode(Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			Invoke<System.Int32>("GetSysLoginMode", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.Int32 GetSysLoginMode()
		{
			return Invoke<System.Int32>("GetSysLoginMode", new Carpa.Collections.HashObject());
		}
		
		/// <summary>
		/// username and password travel as two string values in one HashObject, in the order
		/// written; the result is a non-generic IList.
		/// </summary>
		public void GetDataBaseList(string username,string password, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("GetDataBaseList", new Carpa.Collections.HashObject(new string[]{"username","password"}, new object[]{username,password}), onSuccess, null);
		}

		public System.Collections.IList GetDataBaseList(string username,string password)
		{
			return Invoke<System.Collections.IList>("GetDataBaseList", new Carpa.Collections.HashObject(new string[]{"username","password"}, new object[]{username,password}));
		}
		
		/// <summary>
		/// IsCloud, IsHHOnLinePath and IsNotOnline each send an empty HashObject and return
		/// Boolean.
		/// </summary>
		public void IsCloud(Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("IsCloud", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.Boolean IsCloud()
		{
			return Invoke<System.Boolean>("IsCloud", new Carpa.Collections.HashObject());
		}
		
		public void IsHHOnLinePath(Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("IsHHOnLinePath", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.Boolean IsHHOnLinePath()
		{
			return Invoke<System.Boolean>("IsHHOnLinePath", new Carpa.Collections.HashObject());
		}
		
		public void CreateOnlineVirPath(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("CreateOnlineVirPath", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public void CreateOnlineVirPath()
		{
			Invoke("CreateOnlineVirPath", new Carpa.Collections.HashObject());
		}
		
		public void IsNotOnline(Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("IsNotOnline", new Carpa.Collections.HashObject(), onSuccess, null);
		}

		public System.Boolean IsNotOnline()
		{
			return Invoke<System.Boolean>("IsNotOnline", new Carpa.Collections.HashObject());
		}

    }
}

/*
 * Proxy for the software-limit verification service, offering each of its three remote calls in a
 * callback form and a direct form. GetMachineID sends an empty HashObject, GenerateVerifyCode
 * sends a department and region, and SaveVerificationInfo sends those plus a verify code and
 * database name and yields no result.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Login.Proxy
{
	/// <summary>
	/// 软件限制验证服务
	/// </summary>
	public class SoftLimitVerificationServiceProxy : PageServiceProxy
	{
		public SoftLimitVerificationServiceProxy()
			: base("CarpaServer/CarpaServer.Login.SoftLimitVerificationService.ajax")
		{
		}

		public void GetMachineID(WebServiceSucceedEventHandler<String> onSuccess)
		{
			this.Invoke<String>("GetMachineID", new HashObject(), onSuccess, null);
		}

		public string GetMachineID()
		{
			return this.Invoke<String>("GetMachineID", new HashObject());
		}

		public void GenerateVerifyCode(string departmentId, string region, WebServiceSucceedEventHandler<String> onSuccess)
		{
			// Keys and values pair by position, so departmentId "D1" and region "east" go out as
			// departmentId=D1, region=east; reordering one list without the other would swap them.
			this.Invoke<String>("GenerateVerifyCode", new HashObject(new string[] { "departmentId", "region" }, departmentId, region), onSuccess, null);
		}

		public string GenerateVerifyCode(string departmentId, string region)
		{
			return this.Invoke<String>("GenerateVerifyCode", new HashObject(new string[] { "departmentId", "region" }, departmentId, region));
		}

		public void SaveVerificationInfo(string departmentId, string region, string verifyCode, string dbName, WebServiceSucceedEventHandler onSuccess)
		{
			// Uses the untyped Invoke with a non-generic handler, so onSuccess carries no result
			// value; the four keys must stay in step with the four values.
			this.Invoke("SaveVerificationInfo", new HashObject(new string[] { "departmentId", "region", "verifyCode", "dbName" }, departmentId, region, verifyCode, dbName), onSuccess, null);
		}

		public void SaveVerificationInfo(string departmentId, string region, string verifyCode, string dbName)
		{
			this.Invoke("SaveVerificationInfo", new HashObject(new string[] { "departmentId", "region", "verifyCode", "dbName" }, departmentId, region, verifyCode, dbName));
		}
	}
}

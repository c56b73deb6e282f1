/*
 * Proxy for the SalePeriod SalePlanFinishConditionService. SavaData is callback-only with a
 * non-generic handler, so no typed result comes back. CheckSalePlanNdxExist has both a callback
 * form and a blocking form returning a bool.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.SalePeriod.Proxy
{
	public class SalePlanFinishConditionServiceProxy: Carpa.Net.PageServiceProxy
	{
		public SalePlanFinishConditionServiceProxy(): base("CarpaServer/CarpaServer.Report.SalePeriod.SalePlanFinishConditionService.ajax"){}

		/// <summary>
		/// The dates are passed as strings and isHandDate as an int, exactly as given. Nothing here
		/// parses or checks them, so their format is left to the caller and the service.
		/// </summary>
		public void SavaData(bool isCheck, String etypeID, String beginDate, String endDate, int isHandDate, WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("SavaData",new HashObject(new string[]{"isCheck","etypeID","beginDate","endDate","isHandDate"},isCheck,etypeID,beginDate,endDate,isHandDate),onSuccess);
		}

		public void CheckSalePlanNdxExist(String vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("CheckSalePlanNdxExist",new HashObject(new string[]{"vchCode"},vchCode),onSuccess);
		}
		public bool CheckSalePlanNdxExist(String vchCode)
		{
			return this.Invoke<Boolean>("CheckSalePlanNdxExist",new HashObject(new string[]{"vchCode"},vchCode));
		}

	}
}

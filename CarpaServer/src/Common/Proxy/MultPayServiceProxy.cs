/*
 * Proxy for MultPayService with one call, GetCurSave, offered as a callback overload and as a
 * blocking overload returning the decimal from Invoke<Decimal>. vipCardId is passed under the key
 * "vipCardId".
 */
using System;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Common.Proxy
{
	public class MultPayServiceProxy: Carpa.Net.PageServiceProxy
	{
		public MultPayServiceProxy(): base("CarpaServer/CarpaServer.Common.MultPayService.ajax"){}

		public void GetCurSave(String vipCardId, WebServiceSucceedEventHandler<decimal> onSuccess)
		{
			this.Invoke("GetCurSave",new HashObject(new string[]{"vipCardId"},vipCardId),onSuccess);
		}
		public decimal GetCurSave(String vipCardId)
		{
			return this.Invoke<Decimal>("GetCurSave",new HashObject(new string[]{"vipCardId"},vipCardId));
		}

	}
}

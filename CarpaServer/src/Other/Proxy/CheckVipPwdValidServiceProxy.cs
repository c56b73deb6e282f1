/*
 * Sends a card id and a password to one remote check and hands the bool result to the callback;
 * keys and values are paired by position in the two arrays.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	public class CheckVipPwdValidServiceProxy : PageServiceProxy
	{
		public CheckVipPwdValidServiceProxy() : base("CarpaServer/CarpaServer.Other.CheckVipPwdValidService.ajax") 
		{
		}

		public void CheckVIPPassword(
			int cardId, 
			string password, 
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			Invoke<bool>("CheckVIPPassword", 
				new HashObject(new string[]{"cardId","password"}, new object[]{cardId,password}), 
				onSuccess, null);
		}
	}
}

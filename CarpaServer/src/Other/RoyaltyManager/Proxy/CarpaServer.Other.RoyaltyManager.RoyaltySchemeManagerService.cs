/*
 * Proxy for the RoyaltySchemeManagerService endpoint, derived from ReportPageServiceProxy rather
 * than PageServiceProxy. Every operation takes a single vchcode string under the key "vchcode".
 * CheckDelete and DeleteData have only a callback form, while IsPickUpPlanDeleted also has a
 * returning overload.
 */
using System;
using Carpa.Collections;
using AllaLia.Report.Proxy;
using Carpa.Net;

namespace CarpaServer.Other.RoyaltyManager.Proxy
{
	public class RoyaltySchemeManagerServiceProxy
		: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public RoyaltySchemeManagerServiceProxy()
            : base("CarpaServer/CarpaServer.Other.RoyaltyManager.RoyaltySchemeManagerService.ajax")
		{
		}
		
		public void CheckDelete(string vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
		{
			Invoke<System.Int32>("CheckDelete", new Carpa.Collections.HashObject(new string[]{"vchcode"}, new object[]{vchcode}), onSuccess, null);
		}

		/// <summary>
		/// Uses the non-generic Invoke and handler, so the handler type carries no result type,
		/// unlike the Int32 and Boolean callbacks beside it.
		/// </summary>
		public void DeleteData(string vchcode, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("DeleteData", new Carpa.Collections.HashObject(new string[]{"vchcode"}, new object[]{vchcode}), onSuccess, null);
		}

		public void IsPickUpPlanDeleted(string vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
		{
			Invoke<System.Boolean>("IsPickUpPlanDeleted", new Carpa.Collections.HashObject(new string[]{"vchcode"}, new object[]{vchcode}), onSuccess, null);
		}

		public System.Boolean IsPickUpPlanDeleted(string vchcode)
		{
			return Invoke<System.Boolean>("IsPickUpPlanDeleted", new Carpa.Collections.HashObject(new string[]{"vchcode"}, new object[]{vchcode}));
		}
        
    }
}

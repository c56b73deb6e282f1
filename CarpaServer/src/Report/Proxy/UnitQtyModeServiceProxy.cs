/*
 * Fetches a list for an id sent under the key etypeid, either to a callback or as the return value
 * of the overload without one.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	public class UnitQtyModeServiceProxy : PageServiceProxy
	{
		public UnitQtyModeServiceProxy() : base("CarpaServer/CarpaServer.Report.UnitQtyModeService.ajax") 
		{
		}

		public void GetUserPriceLimitData(
			string etypeid, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			Invoke<IList>("GetUserPriceLimitData", 
				new HashObject(new string[]{"etypeid"}, new object[]{etypeid}), 
				onSuccess, null);
		}

		public IList GetUserPriceLimitData(
			string etypeid
		)
		{
			// Builds the same HashObject as the callback overload, so a change to the key has to
			// be made in both.
			return Invoke<IList>("GetUserPriceLimitData", 
				new HashObject(new string[]{"etypeid"}, new object[]{etypeid}));
		}
	}
}

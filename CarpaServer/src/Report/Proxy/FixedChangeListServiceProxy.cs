/*
 * Client-side wrapper for a remote fixed-change service. Each method packs its arguments into a
 * HashObject keyed by argument name and passes it, with the remote method's name as a string, to
 * the inherited Invoke.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy{
	public class FixedChangeListServiceProxy : ReportPageServiceProxy
	{
		public FixedChangeListServiceProxy()
			: base("CarpaServer/CarpaServer.Report.FixedChangeListService.ajax")
		{
		}
		
		/// <summary>
		/// Only a callback form exists. The whole IHashObject is nested under the single key parms
		/// rather than spread into separate keys.
		/// </summary>
		public void DelFixedChange(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			Invoke<IHashObject>("DelFixedChange", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}
		
		public void CheckFixedChange(string FixedChangeID, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("CheckFixedChange", new HashObject(new string[] { "FixedChangeID" }, new object[] { FixedChangeID }), onSuccess, null);
		}

		public bool CheckFixedChange(string FixedChangeID)
		{
			return Invoke<bool>("CheckFixedChange", new HashObject(new string[] { "FixedChangeID" }, new object[] { FixedChangeID }));
		}
	}
}

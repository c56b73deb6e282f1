/*
 * Report-page proxy for a subsidiary-ledger assist service with two queries, GetAccountData and
 * GetFilterData. Both wrap the caller's IHashObject under the all-lower-case key queryparms. Both
 * yield an untyped IList, either to onSuccess or as the return value of the overload without a
 * callback.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.finance.Proxy{
	public class SubsidiaryLedgerAssistServiceProxy : ReportPageServiceProxy
	{
		public SubsidiaryLedgerAssistServiceProxy()
			: base("CarpaServer/CarpaServer.Report.finance.SubsidiaryLedgerAssistService.ajax")
		{
		}
		
		public void GetAccountData(IHashObject queryparms, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("GetAccountData", new HashObject(new string[] { "queryparms" }, new object[] { queryparms }), onSuccess, null);
		}

		public System.Collections.IList GetAccountData(IHashObject queryparms)
		{
			return Invoke<System.Collections.IList>("GetAccountData", new HashObject(new string[] { "queryparms" }, new object[] { queryparms }));
		}
		
		/// <summary>
		/// Identical in shape to GetAccountData, so only the method-name string tells the two
		/// requests apart.
		/// </summary>
		public void GetFilterData(IHashObject queryparms, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("GetFilterData", new HashObject(new string[] { "queryparms" }, new object[] { queryparms }), onSuccess, null);
		}

		public System.Collections.IList GetFilterData(IHashObject queryparms)
		{
			return Invoke<System.Collections.IList>("GetFilterData", new HashObject(new string[] { "queryparms" }, new object[] { queryparms }));
		}
	}
}

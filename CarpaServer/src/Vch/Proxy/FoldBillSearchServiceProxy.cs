/*
 * Proxy for the fold bill search service with one call, SavaData. It sends a flag, an ID string
 * and two date strings under fixed keys and reports back only through the untyped handler; the
 * dates are already strings, so no formatting happens here.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Vch.Proxy
{
	public class FoldBillSearchServiceProxy : PageServiceProxy
	{
	    public FoldBillSearchServiceProxy() : base("CarpaServer/CarpaServer.Vch.FoldBillSearchService.ajax") { }
		public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess)
		{
			base.Invoke("SavaData", new HashObject(new string[]{"isCheck", "etypeID", "beginDate", "endDate"}, new object[]{isCheck, etypeID, beginDate, endDate}), onSuccess);
		}
	}
}

/*
 * Proxy for the AccountWLFXBtype report service. Both methods wrap their arguments in a HashObject
 * keyed by name and report an int result through the callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class AccountWLFXBtypeServiceProxy : ReportPageServiceProxy
	{
		public AccountWLFXBtypeServiceProxy()
			: base("CarpaServer/CarpaServer.Report.AccountWLFXBtypeService.ajax")
		{
		}
		public void UnitAnalyBtype(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("UnitAnalyBtype", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		/// <summary>
		/// Sends obj and modifyObj as two separately named arguments in one request, with the keys
		/// listed in the same order as the values.
		/// </summary>
		public void UnitAllAnalyBtype(IHashObject obj, IHashObject modifyObj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("UnitAllAnalyBtype", new HashObject(new string[] { "obj", "modifyObj" }, new object[] { obj, modifyObj }), onSuccess, null);
		}
	}
}

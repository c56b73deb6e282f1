/*
 * Page proxy with a single save call that sends four values to the PStutasConds service.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Report;

namespace CarpaServer.Report.Proxy
{
	public class PStutasCondsServiceProxy : PageServiceProxy
	{
		public PStutasCondsServiceProxy()
			: base("CarpaServer/CarpaServer.Report.PStutasCondsService.ajax")
		{
		}
		/// <summary>
		/// The dates are sent as strings, so their format is whatever the caller supplies. The four
		/// keys are listed in the same order as their values.
		/// </summary>
		public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("SavaData", new HashObject(new string[] { "isCheck", "etypeID", "beginDate", "endDate" }, new object[] { isCheck, etypeID, beginDate, endDate }), onSuccess, null);
		}
	}
}

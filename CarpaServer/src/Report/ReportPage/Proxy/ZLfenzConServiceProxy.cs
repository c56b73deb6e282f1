/*
 * Page proxy for the ZLfenzCon service. All four methods send one HashObject under the key param.
 * GetAccountYearCfg and IsClass report lists through callbacks, and GetAccountYearCfgReturnvalue
 * also has a direct form that returns an int.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;

using Carpa.Data.Common;

using Carpa.Data.Controls;
using Carpa.Net;
using CarpaServer.Report;
using CarpaServer.Report;
using CarpaServer.Report;
using CarpaServer.Report.ReportPage;
using CarpaServer.Common;
using CarpaServer.Report;
using CarpaServer.Report;
using CarpaServer.Report;
using CarpaServer.Report;

namespace CarpaServer.Report.ReportPage.Proxy
{
	public class ZLfenzConServiceProxy : PageServiceProxy
	{
		public ZLfenzConServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.ZLfenzConService.ajax")
		{
		}
		/// <summary>
		/// Reports an IList. GetAccountYearCfgReturnvalue below is a separate remote operation that
		/// yields an int.
		/// </summary>
		public void GetAccountYearCfg(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetAccountYearCfg", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
		public void GetAccountYearCfgReturnvalue(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("GetAccountYearCfgReturnvalue", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
		/// <summary>
		/// Direct overload that returns the int from Invoke&lt;int&gt; instead of calling back.
		/// </summary>
		public int GetAccountYearCfgReturnvalue(IHashObject param)
		{
			return this.Invoke<int>("GetAccountYearCfgReturnvalue", new HashObject(new string[] { "param" }, new object[] { param }));
		}
		/// <summary>
		/// The callback receives an IList, not a bool.
		/// </summary>
		public void IsClass(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("IsClass", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
	}
}

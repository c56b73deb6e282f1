/*
 * Page proxy for the uCashPrepare finance service with three remote operations. Only
 * IsErrorFDlyNdx also has a direct form that returns its bool.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Data.Common;
using Carpa.Data.Controls;
using Carpa.Net;
using CarpaServer.Report;
using CarpaServer.Common;
using Carpa.Collections;
using System.Collections.Generic;  
using CarpaServer.Report;
using CarpaServer.Report.finance;

namespace CarpaServer.Report.finance.Proxy
{
	public class uCashPrepareServiceProxy : PageServiceProxy
	{
		public uCashPrepareServiceProxy()
			: base("CarpaServer/CarpaServer.Report.finance.uCashPrepareService.ajax")
		{
		}
		/// <summary>
		/// Sends obj as one nested argument and reports an IList.
		/// </summary>
		public void QueryDownData(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("QueryDownData", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}
		/// <summary>
		/// Five values are sent under five keys listed in the same order. The callback has no
		/// result type, so it only signals completion.
		/// </summary>
		public void SetLock(int vchcodestr, int islcked, int dlyorder, string atypestr, string cashdesc, WebServiceSucceedEventHandler onSuccess)
		{
			this.Invoke("SetLock", new HashObject(new string[] { "vchcodestr", "islcked", "dlyorder", "atypestr", "cashdesc" }, new object[] { vchcodestr, islcked, dlyorder, atypestr, cashdesc }), onSuccess, null);
		}
		/// <summary>
		/// The voucher code is sent as an int under the key vchcode, and the bool result goes to
		/// onSuccess.
		/// </summary>
		public void IsErrorFDlyNdx(int vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("IsErrorFDlyNdx", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
		}
		/// <summary>
		/// Direct form of the same check, returning the bool from Invoke&lt;bool&gt;.
		/// </summary>
		public bool IsErrorFDlyNdx(int vchcode)
		{
			return this.Invoke<bool>("IsErrorFDlyNdx", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
		}
	}
}

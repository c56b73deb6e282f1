/*
 * Report-page proxy for BomPtypeDetService. ExecuteNonQuerySQL and ExecuteSQL send the same
 * vchcode and mode pair but return an int and a list respectively, each in a callback form and a
 * direct form. BomBillCopy sends one parameter object and passes an int to onSuccess.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using CarpaServer.Report;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
	/// <summary>
	/// BomPtypeDet_Service 的摘要说明
	/// </summary>
	public class BomPtypeDetServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public BomPtypeDetServiceProxy()
			: base("CarpaServer/CarpaServer.Report.BomPtypeDetService.ajax")
		{

		}
		#region 挂接sql和取数sql
		/// <summary>
		/// 挂接sql和取数sql
		/// </summary>
		public void ExecuteNonQuerySQL(int vchcode, int mode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// The pair goes out as the keys vchcode and mode in that order; for example (12, 1)
			// becomes vchcode=12, mode=1, and this proxy passes mode through unchanged.
			this.Invoke<int>("ExecuteNonQuerySQL", new HashObject(new string[] { "vchcode", "mode" }, vchcode, mode), onSuccess, null);
		}

		public int ExecuteNonQuerySQL(int vchcode, int mode)
		{
			return this.Invoke<int>("ExecuteNonQuerySQL", new HashObject(new string[] { "vchcode", "mode" }, vchcode, mode));
		}
		#endregion

		public void ExecuteSQL(int vchcode, int mode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("ExecuteSQL", new HashObject(new string[] { "vchcode", "mode" }, vchcode, mode), onSuccess, null);
		}

		public IList ExecuteSQL(int vchcode, int mode)
		{
			return this.Invoke<IList>("ExecuteSQL", new HashObject(new string[] { "vchcode", "mode" }, vchcode, mode));
		}

		#region BOM复制

		public void BomBillCopy(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke<int>("BomBillCopy", new HashObject(new string[] { "param" }, param), onSuccess, null);
		}
		#endregion
	}
}

/*
 * Report proxy whose six remote operations are each exposed twice: as a callback method and as a
 * direct method that returns Invoke<T>'s result. Both forms of a pair use the same operation name
 * and argument keys, so a change to one must be mirrored in the other.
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
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class QryRetailServiceProxy : ReportPageServiceProxy
	{
		public QryRetailServiceProxy()
			: base("CarpaServer/CarpaServer.Report.QryRetailService.ajax")
		{
		}
		/// <summary>
		/// Sends the whole query HashObject as one argument named queryParam and yields an
		/// IHashObject.
		/// </summary>
		public void MergeRetail(IHashObject queryParam, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke("MergeRetail", new HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
		}
		public IHashObject MergeRetail(IHashObject queryParam)
		{
			return this.Invoke<IHashObject>("MergeRetail", new HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
		}
		/// <summary>
		/// The argument key is avchCode, while the other calls here that take a code use vchcode.
		/// </summary>
		public void ResumeBalance(string avchCode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("ResumeBalance", new HashObject(new string[] { "avchCode" }, new object[] { avchCode }), onSuccess, null);
		}
		public int ResumeBalance(string avchCode)
		{
			return this.Invoke<int>("ResumeBalance", new HashObject(new string[] { "avchCode" }, new object[] { avchCode }));
		}
		/// <summary>
		/// The only call here with two arguments; vchcode and saveId are sent under keys listed in
		/// the same order as the values.
		/// </summary>
		public void IsSuspendBalance(string vchcode, string saveId, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("IsSuspendBalance", new HashObject(new string[] { "vchcode", "saveId" }, new object[] { vchcode, saveId }), onSuccess, null);
		}
		public bool IsSuspendBalance(string vchcode, string saveId)
		{
			return this.Invoke<bool>("IsSuspendBalance", new HashObject(new string[] { "vchcode", "saveId" }, new object[] { vchcode, saveId }));
		}
		/// <summary>
		/// Reports an IList, not a bool, to the callback, and the direct overload below returns the
		/// same list type.
		/// </summary>
		public void IsCancelBalance(string vchcode, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			this.Invoke("IsCancelBalance", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
		}
		public IList IsCancelBalance(string vchcode)
		{
			return this.Invoke<IList>("IsCancelBalance", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
		}
		/// <summary>
		/// The int result goes to onSuccess; the direct overload below returns it instead.
		/// </summary>
		public void SuspendBalance(string vchcode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("SuspendBalance", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
		}
		public int SuspendBalance(string vchcode)
		{
			return this.Invoke<int>("SuspendBalance", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
		}
		/// <summary>
		/// Takes a full HashObject of parameters rather than a code string and reports a bool.
		/// </summary>
		public void IsHasBalance(IHashObject param, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("IsHasBalance", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
		public bool IsHasBalance(IHashObject param)
		{
			return this.Invoke<bool>("IsHasBalance", new HashObject(new string[] { "param" }, new object[] { param }));
		}
	}
}

/*
 * Report proxy that adds five remote calls to the inherited report page proxy. Each request
 * carries exactly one named argument, and only IsExistPromoPtypeInBill also has a form that
 * returns its result directly.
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
	public class QryPromotionManagementServiceProxy : ReportPageServiceProxy
	{
		public QryPromotionManagementServiceProxy()
			: base("CarpaServer/CarpaServer.Report.QryPromotionManagementService.ajax")
		{
		}
		public void IsExistPromoPtypeInBill(string vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke("IsExistPromoPtypeInBill", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }), onSuccess, null);
		}
		/// <summary>
		/// Direct form of the check above. It uses the same operation name and vchCode key, and
		/// returns the bool instead of passing it to a callback.
		/// </summary>
		public bool IsExistPromoPtypeInBill(string vchCode)
		{
			return this.Invoke<bool>("IsExistPromoPtypeInBill", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }));
		}
		/// <summary>
		/// Delivers an int result to onSuccess; the parms HashObject is nested inside the request
		/// as a single argument.
		/// </summary>
		public void DelQryPromotionManagement(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("DelQryPromotionManagement", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}
		/// <summary>
		/// Same parms key as the delete call, but the callback receives an IHashObject rather than
		/// an int.
		/// </summary>
		public void AuditQryPromotionManagement(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke("AuditQryPromotionManagement", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}
		/// <summary>
		/// Sends its argument under the key param rather than parms.
		/// </summary>
		public void PromoDelay(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke("PromoDelay", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
	}
}

/*
 * Extends the report proxy with price maintenance calls for the price discount tracking service.
 * Each method wraps its arguments in a HashObject keyed by name and calls the inherited Invoke
 * with the method name. ModifyPrice and ModifyCustomPrice also have overloads that return the
 * result instead of passing it to a handler.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Report.Proxy
{
	public class PriceDiscountTrackingServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
	    public PriceDiscountTrackingServiceProxy() : base("CarpaServer/CarpaServer.Report.PriceDiscountTrackingService.ajax") { }
		/// <summary>
		/// GetAllPrice exists only in callback form, so its IList reaches the caller solely through
		/// onSuccess.
		/// </summary>
		public void GetAllPrice(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			base.Invoke<IList>("GetAllPrice", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess);
		}
		
		public void ModifyPrice(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("ModifyPrice", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess);
		}
		
		public int ModifyPrice(IHashObject obj)
		{
			return base.Invoke<int>("ModifyPrice", new HashObject(new string[]{"obj"}, new object[]{obj}));
		}
		
		/// <summary>
		/// discountCreatorConfig travels as a plain string beside obj. The reply is an IHashObject,
		/// not the int that ModifyPrice, DeleteCustomPrice and AddNewCustomPrice return.
		/// </summary>
		public void ModifyCustomPrice(IHashObject obj, string discountCreatorConfig, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			base.Invoke<IHashObject>("ModifyCustomPrice", new HashObject(new string[]{"obj", "discountCreatorConfig"}, new object[]{obj, discountCreatorConfig}), onSuccess);
		}
		
		public IHashObject ModifyCustomPrice(IHashObject obj, string discountCreatorConfig)
		{
			return base.Invoke<IHashObject>("ModifyCustomPrice", new HashObject(new string[]{"obj", "discountCreatorConfig"}, new object[]{obj, discountCreatorConfig}));
		}
		
		public void DeleteCustomPrice(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("DeleteCustomPrice", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess);
		}
		
		public void AddNewCustomPrice(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
		{
			base.Invoke<int>("AddNewCustomPrice", new HashObject(new string[]{"obj"}, new object[]{obj}), onSuccess);
		}
	}
}

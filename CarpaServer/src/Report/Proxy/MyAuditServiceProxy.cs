/*
 * Proxy for MyAuditService. Each method wraps its arguments in a HashObject keyed by parameter
 * name and hands it, with the remote method name, to the inherited Invoke.
 * GetBillPreferentialTotal, NeedAudit, GetCanChangeOrder and GetDetailGridDataSourse each have a
 * callback overload and a blocking overload returning the typed result. DoAudit and GetFlowName
 * are callback-only.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class MyAuditServiceProxy: Carpa.Net.PageServiceProxy
	{
		public MyAuditServiceProxy(): base("CarpaServer/CarpaServer.Report.MyAuditService.ajax"){}

		/// <summary>
		/// vchcode, vchType and tableName go in as three separate keys. The decimal total is the
		/// remote result and is not computed here.
		/// </summary>
		public void GetBillPreferentialTotal(int vchcode, int vchType, String tableName, WebServiceSucceedEventHandler<decimal> onSuccess)
		{
			this.Invoke("GetBillPreferentialTotal",new HashObject(new string[]{"vchcode","vchType","tableName"},vchcode,vchType,tableName),onSuccess);
		}
		public decimal GetBillPreferentialTotal(int vchcode, int vchType, String tableName)
		{
			return this.Invoke<Decimal>("GetBillPreferentialTotal",new HashObject(new string[]{"vchcode","vchType","tableName"},vchcode,vchType,tableName));
		}

		/// <summary>
		/// Five values, including the whole bill HashObject, are nested under keys written in
		/// declaration order. The key strings copy the parameter spellings, such as "hightaudit",
		/// so keep the two lists aligned.
		/// </summary>
		public void NeedAudit(int hightaudit, int canAudit, int vchType, Carpa.Collections.IHashObject bill, int orderType, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke("NeedAudit",new HashObject(new string[]{"hightaudit","canAudit","vchType","bill","orderType"},hightaudit,canAudit,vchType,bill,orderType),onSuccess);
		}
		public Carpa.Collections.IHashObject NeedAudit(int hightaudit, int canAudit, int vchType, Carpa.Collections.IHashObject bill, int orderType)
		{
			return this.Invoke<Carpa.Collections.IHashObject>("NeedAudit",new HashObject(new string[]{"hightaudit","canAudit","vchType","bill","orderType"},hightaudit,canAudit,vchType,bill,orderType));
		}

		/// <summary>
		/// There is no blocking DoAudit, so callers receive the int result only through onSuccess.
		/// </summary>
		public void DoAudit(Carpa.Collections.IHashObject queryParams, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("DoAudit",new HashObject(new string[]{"queryParams"},queryParams),onSuccess);
		}

		/// <summary>
		/// The keys here are "vchcode" and "vchtype", both in lower case, and the int result is
		/// passed back unchanged.
		/// </summary>
		public void GetCanChangeOrder(int vchcode, int vchtype, WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("GetCanChangeOrder",new HashObject(new string[]{"vchcode","vchtype"},vchcode,vchtype),onSuccess);
		}
		public int GetCanChangeOrder(int vchcode, int vchtype)
		{
			return this.Invoke<Int32>("GetCanChangeOrder",new HashObject(new string[]{"vchcode","vchtype"},vchcode,vchtype));
		}

		/// <summary>
		/// The string handed to Invoke repeats this method's own spelling, so the name and the
		/// string change together or not at all.
		/// </summary>
		public void GetDetailGridDataSourse(Carpa.Collections.IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetDetailGridDataSourse",new HashObject(new string[]{"queryParams"},queryParams),onSuccess);
		}
		public IList GetDetailGridDataSourse(Carpa.Collections.IHashObject queryParams)
		{
			return this.Invoke<IList>("GetDetailGridDataSourse",new HashObject(new string[]{"queryParams"},queryParams));
		}

		/// <summary>
		/// Callback-only, and the reply is a HashObject built from the single queryParams argument.
		/// </summary>
		public void GetFlowName(Carpa.Collections.IHashObject queryParams, WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
		{
			this.Invoke("GetFlowName",new HashObject(new string[]{"queryParams"},queryParams),onSuccess);
		}
	}
}

/*
 * Client calls for a remote sale-order service, mostly in pairs. The overload taking a
 * WebServiceSucceedEventHandler passes it to Invoke and returns nothing, while the overload
 * without one returns Invoke's typed result. Both overloads build the same HashObject, so a key or
 * method-name string changed in one must be changed in the other. Argument order varies between
 * methods: vchcode comes before vchtype in GetCanChangeOrder and CanModiOrderBill, but after it in
 * ISOrderCopy and GetAuditState.
 */
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy{
	public class ItemSaleOrderSelectServiceProxy : ReportPageServiceProxy
	{
		public ItemSaleOrderSelectServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ItemSaleOrderSelectService.ajax")
		{
		}
		
		public void CheckOrderAudit(WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("CheckOrderAudit", new HashObject(), onSuccess, null);
		}

		public bool CheckOrderAudit()
		{
			return Invoke<bool>("CheckOrderAudit", new HashObject());
		}
		
		/// <summary>
		/// Takes vchcode first and vchtype second. Both ints go out under lower-case keys of the
		/// same names.
		/// </summary>
		public void GetCanChangeOrder(int vchcode, int vchtype, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("GetCanChangeOrder", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }), onSuccess, null);
		}

		public int GetCanChangeOrder(int vchcode, int vchtype)
		{
			return Invoke<int>("GetCanChangeOrder", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }));
		}
		
		/// <summary>
		/// Uses the non-generic Invoke and handler, so the callback carries no typed result. parms
		/// is nested whole under one key.
		/// </summary>
		public void DelItemSaleOrder(IHashObject parms, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("DelItemSaleOrder", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}
		
		/// <summary>
		/// Only a callback form exists, and its int result reaches the caller solely through
		/// onSuccess.
		/// </summary>
		public void DoItemSaleOrder(IHashObject parms, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("DoItemSaleOrder", new HashObject(new string[] { "parms" }, new object[] { parms }), onSuccess, null);
		}
		
		public void GetVchTypeAuditState(WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("GetVchTypeAuditState", new HashObject(), onSuccess, null);
		}

		public bool GetVchTypeAuditState()
		{
			return Invoke<bool>("GetVchTypeAuditState", new HashObject());
		}
		
		/// <summary>
		/// Takes vchtype before vchcode, the reverse of GetCanChangeOrder. All three values go out
		/// under their own lower-case keys, and the string macAddress is sent as given.
		/// </summary>
		public void ISOrderCopy(int vchtype, int vchcode, string macAddress, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("ISOrderCopy", new HashObject(new string[] { "vchtype", "vchcode", "macAddress" }, new object[] { vchtype, vchcode, macAddress }), onSuccess, null);
		}

        public void CanModiOrderBill(int vchcode, int vchtype, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("CanModiOrderBill", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }), onSuccess, null);
		}

		public int CanModiOrderBill(int vchcode, int vchtype)
		{
			return Invoke<int>("CanModiOrderBill", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }));
		}

        /// <summary>
        /// The keys here are the capitalized Vchtype and Vchcode, unlike the lower-case keys
        /// elsewhere in this class. The key strings are literals, so renaming the parameters leaves
        /// what is sent unchanged.
        /// </summary>
        public void GetAuditState(int Vchtype, int Vchcode, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("GetAuditState", new HashObject(new string[] { "Vchtype", "Vchcode" }, new object[] { Vchtype, Vchcode }), onSuccess, null);
        }

        public int GetAuditState(int Vchtype, int Vchcode)
        {
            return Invoke<int>("GetAuditState", new HashObject(new string[] { "Vchtype", "Vchcode" }, new object[] { Vchtype, Vchcode }));
        }
	}
}

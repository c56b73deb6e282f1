/*
 * Client calls for a remote price-modification service. Every call comes in two overloads: one
 * hands onSuccess to Invoke and returns nothing, and the other returns the typed result, an IList,
 * a bool or an int. Methods taking an IHashObject named obj nest it under the key obj, so one
 * nested object is sent instead of separate fields. The other methods send each argument under a
 * key spelled like its parameter. The base class is Carpa.Net.PageServiceProxy, not the
 * ReportPageServiceProxy used by the report proxies.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy{
	public class PriceModifyServiceProxy : Carpa.Net.PageServiceProxy
	{
		public PriceModifyServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.PriceModifyService.ajax")
		{
		}
		
		/// <summary>
		/// Returns an untyped System.Collections.IList, so callers must cast its items themselves.
		/// </summary>
		public void SelectPriceType(IHashObject obj, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("SelectPriceType", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public System.Collections.IList SelectPriceType(IHashObject obj)
		{
			return Invoke<System.Collections.IList>("SelectPriceType", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		
		public void GetOneBaseInfo(IHashObject obj, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("GetOneBaseInfo", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public System.Collections.IList GetOneBaseInfo(IHashObject obj)
		{
			return Invoke<System.Collections.IList>("GetOneBaseInfo", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		
		/// <summary>
		/// cmode and typeid are both strings, sent under keys of the same names. Ischeckcalss below
		/// takes the identical pair, so only the method-name string separates the two calls.
		/// </summary>
		public void Ischeckdel(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("Ischeckdel", new HashObject(new string[] { "cmode", "typeid" }, new object[] { cmode, typeid }), onSuccess, null);
		}

		public bool Ischeckdel(string cmode, string typeid)
		{
			return Invoke<bool>("Ischeckdel", new HashObject(new string[] { "cmode", "typeid" }, new object[] { cmode, typeid }));
		}
		
		public void Ischeckcalss(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("Ischeckcalss", new HashObject(new string[] { "cmode", "typeid" }, new object[] { cmode, typeid }), onSuccess, null);
		}

		public bool Ischeckcalss(string cmode, string typeid)
		{
			return Invoke<bool>("Ischeckcalss", new HashObject(new string[] { "cmode", "typeid" }, new object[] { cmode, typeid }));
		}
		
		/// <summary>
		/// Differs from IsExistPriceAudit only by lacking vchcode. mode is an int, while the three
		/// ids are strings sent in the order ptypeid, unitid, ktypeid.
		/// </summary>
		public void IsExistPriceAuditEx(int mode, string ptypeid, string unitid, string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("IsExistPriceAuditEx", new HashObject(new string[] { "mode", "ptypeid", "unitid", "ktypeid" }, new object[] { mode, ptypeid, unitid, ktypeid }), onSuccess, null);
		}

		public bool IsExistPriceAuditEx(int mode, string ptypeid, string unitid, string ktypeid)
		{
			return Invoke<bool>("IsExistPriceAuditEx", new HashObject(new string[] { "mode", "ptypeid", "unitid", "ktypeid" }, new object[] { mode, ptypeid, unitid, ktypeid }));
		}
		
		/// <summary>
		/// Five keys are sent, with the int vchcode second, between mode and ptypeid. Positional
		/// callers must keep that order; ptypeid, unitid and ktypeid still follow it as in
		/// IsExistPriceAuditEx.
		/// </summary>
		public void IsExistPriceAudit(int mode, int vchcode, string ptypeid, string unitid, string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("IsExistPriceAudit", new HashObject(new string[] { "mode", "vchcode", "ptypeid", "unitid", "ktypeid" }, new object[] { mode, vchcode, ptypeid, unitid, ktypeid }), onSuccess, null);
		}

		public bool IsExistPriceAudit(int mode, int vchcode, string ptypeid, string unitid, string ktypeid)
		{
			return Invoke<bool>("IsExistPriceAudit", new HashObject(new string[] { "mode", "vchcode", "ptypeid", "unitid", "ktypeid" }, new object[] { mode, vchcode, ptypeid, unitid, ktypeid }));
		}
		
		/// <summary>
		/// The key is prtypeid, not the ptypeid used by the audit checks above. The int result
		/// comes back as Invoke's typed value.
		/// </summary>
		public void GetAuditDlyCount(string prtypeid, int vchcode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("GetAuditDlyCount", new HashObject(new string[] { "prtypeid", "vchcode" }, new object[] { prtypeid, vchcode }), onSuccess, null);
		}

		public int GetAuditDlyCount(string prtypeid, int vchcode)
		{
			return Invoke<int>("GetAuditDlyCount", new HashObject(new string[] { "prtypeid", "vchcode" }, new object[] { prtypeid, vchcode }));
		}
		
		/// <summary>
		/// Has the same shape as SelectPriceType: obj is nested under the key obj and an untyped
		/// IList comes back.
		/// </summary>
		public void SelectAuditPriceType(IHashObject obj, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("SelectAuditPriceType", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public System.Collections.IList SelectAuditPriceType(IHashObject obj)
		{
			return Invoke<System.Collections.IList>("SelectAuditPriceType", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		
		/// <summary>
		/// The method-name string GetAudtiBasePrice is sent verbatim, and both overloads must carry
		/// the identical spelling.
		/// </summary>
		public void GetAudtiBasePrice(IHashObject obj, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			Invoke<System.Collections.IList>("GetAudtiBasePrice", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public System.Collections.IList GetAudtiBasePrice(IHashObject obj)
		{
			return Invoke<System.Collections.IList>("GetAudtiBasePrice", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		
		public void CheckPriceAudit(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("CheckPriceAudit", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public bool CheckPriceAudit(IHashObject obj)
		{
			return Invoke<bool>("CheckPriceAudit", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
		
		/// <summary>
		/// Takes the same single obj argument as CheckPriceAudit, so only the method-name string
		/// differs. By contrast, IsExistPriceAuditEx drops a parameter from its non-Ex form.
		/// </summary>
		public void CheckPriceAuditEx(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("CheckPriceAuditEx", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public bool CheckPriceAuditEx(IHashObject obj)
		{
			return Invoke<bool>("CheckPriceAuditEx", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
	}
}

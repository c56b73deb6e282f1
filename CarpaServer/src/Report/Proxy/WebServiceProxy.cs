/*
 * Declares proxies for four report services, each fixing its service address in the constructor.
 * Three add no operations and rely wholly on ReportPageServiceProxy. The draft report proxy also
 * packs its own arguments into keyed HashObjects for the inherited Invoke.
 */
namespace CarpaServer.Report.Proxy
{
    public class QrySaleAnalyServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public QrySaleAnalyServiceProxy() : base("CarpaServer/CarpaServer.Report.QrySaleAnalyService.ajax") { }
    }
	public class GoodsBuyBtypeStatServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public GoodsBuyBtypeStatServiceProxy() : base("CarpaServer/CarpaServer.Report.GoodsBuyBtypeStatService.ajax") { }
	}
    public class BusinessDraftReportServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public BusinessDraftReportServiceProxy() : base("CarpaServer/CarpaServer.Report.BusinessDraftReportService.ajax") { }
		/// <summary>
		/// The hash goes as one value under the key obj, and an IHashObject comes back in both
		/// forms.
		/// </summary>
		public void DeleteDraft(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("DeleteDraft", new Carpa.Collections.HashObject(new string[] { "obj"}, obj), onSuccess); }
		public Carpa.Collections.IHashObject DeleteDraft(Carpa.Collections.IHashObject obj) { return base.Invoke<Carpa.Collections.IHashObject>("DeleteDraft", new Carpa.Collections.HashObject(new string[] { "obj"}, obj)); }

		/// <summary>
		/// Takes no arguments, so an empty HashObject is sent.
		/// </summary>
		public void VchInAudit(Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("VchInAudit", new Carpa.Collections.HashObject(), onSuccess); }
		public bool VchInAudit() { return base.Invoke<bool>("VchInAudit", new Carpa.Collections.HashObject()); }

		/// <summary>
		/// Only a callback form exists, and the hash is sent under the key param, unlike
		/// DeleteDraft's obj.
		/// </summary>
		public void CopyDraft(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("CopyDraft", new Carpa.Collections.HashObject(new string[] { "param"}, param), onSuccess); }

		/// <summary>
		/// vchcode is sent as an int, and the answer is a bool.
		/// </summary>
		public void IsHasTheVchcode(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("IsHasTheVchcode", new Carpa.Collections.HashObject(new string[] { "vchcode"}, vchcode), onSuccess); }
		public bool IsHasTheVchcode(int vchcode) { return base.Invoke<bool>("IsHasTheVchcode", new Carpa.Collections.HashObject(new string[] { "vchcode"}, vchcode)); }
	}
	public class BalanceSheetServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public BalanceSheetServiceProxy() : base("CarpaServer/CarpaServer.Report.BalanceSheetService.ajax") { }
	}
}

/*
 * Declares client proxies for five report services, each bound to its own service address in its
 * constructor. Three derive from ReportPageServiceProxy and add nothing, so all their calls come
 * from that base. The other two derive from PageServiceProxy: one has no operations, and the other
 * exposes stock and batch operations that pack their arguments into keyed HashObjects for the
 * inherited Invoke.
 */
using System.Collections;
namespace CarpaServer.Report.Proxy
{
    public class QueryJXCDayReportServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public QueryJXCDayReportServiceProxy() : base("CarpaServer/CarpaServer.Report.QueryJXCDayReportService.ajax") { }
    }
    public class GetETypeXQServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GetETypeXQServiceProxy() : base("CarpaServer/CarpaServer.Report.GetETypeXQService.ajax") { }
    }
	public class frmOutPkuCunServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public frmOutPkuCunServiceProxy() : base("CarpaServer/CarpaServer.Report.frmOutPkuCunService.ajax") { }
	}
	/// <summary>
	/// CheckPtypeJobNumber, ModInitGoodsStocks, ModInitGoodsStocksKW and both delete operations
	/// have only a callback form, so callers must supply a handler to receive their results.
	/// </summary>
	public class CheckGoodsBatchPhysicalServiceProxy : Carpa.Net.PageServiceProxy
	{
		public CheckGoodsBatchPhysicalServiceProxy() : base("CarpaServer/CarpaServer.Report.CheckGoodsBatchPhysicalService.ajax") { }

		/// <summary>
		/// The whole IHashObject goes as a single value under the key obj, and this proxy neither
		/// reads nor alters its contents.
		/// </summary>
		public void CheckPtypeJobNumber(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess) { base.Invoke<bool>("CheckPtypeJobNumber", new Carpa.Collections.HashObject(new string[] { "obj"}, obj), onSuccess); }

		public void GetAllGoodsBatchKuCunData(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetAllGoodsBatchKuCunData", new Carpa.Collections.HashObject(new string[] { "param"}, param), onSuccess); }
		public IList GetAllGoodsBatchKuCunData(Carpa.Collections.IHashObject param) { return base.Invoke<IList>("GetAllGoodsBatchKuCunData", new Carpa.Collections.HashObject(new string[] { "param"}, param)); }

		/// <summary>
		/// Both modify operations send obj and yield an IHashObject; the KW variant differs only in
		/// the operation name it sends.
		/// </summary>
		public void ModInitGoodsStocks(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("ModInitGoodsStocks", new Carpa.Collections.HashObject(new string[] { "obj"}, obj), onSuccess); }
		public void ModInitGoodsStocksKW(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess) { base.Invoke<Carpa.Collections.IHashObject>("ModInitGoodsStocksKW", new Carpa.Collections.HashObject(new string[] { "obj"}, obj), onSuccess); }

		/// <summary>
		/// Both delete operations pass an int result to the callback.
		/// </summary>
		public void DeleteInitGoodsStocks(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("DeleteInitGoodsStocks", new Carpa.Collections.HashObject(new string[] { "obj"}, obj), onSuccess); }

		public void DeleteInitPhysicalStocks(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("DeleteInitPhysicalStocks", new Carpa.Collections.HashObject(new string[] { "obj"}, obj), onSuccess); }
		/// <summary>
		/// Five keys are sent, with goodsorderid the only int. The key array and the value list
		/// must stay in the same order, because each key pairs with the value at its position.
		/// </summary>
		public void CheckSnExist(string tabname, string ptypeid, string ktypeid, string snstr, int goodsorderid, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess) { base.Invoke<int>("CheckSnExist", new Carpa.Collections.HashObject(new string[] { "tabname", "ptypeid", "ktypeid", "snstr", "goodsorderid" }, tabname, ptypeid, ktypeid, snstr, goodsorderid), onSuccess); }
		public int CheckSnExist(string tabname, string ptypeid, string ktypeid, string snstr, int goodsorderid) { return base.Invoke<int>("CheckSnExist", new Carpa.Collections.HashObject(new string[] { "tabname", "ptypeid", "ktypeid", "snstr", "goodsorderid" }, tabname, ptypeid, ktypeid, snstr, goodsorderid)); }

		/// <summary>
		/// Four keys mix two string ids with two int codes, and both forms send the same key set.
		/// </summary>
		public void GetPgDetailData(string ptypeid, string ktypeid, int oldGoodsOrderID, int pgmancode, Carpa.Net.WebServiceSucceedEventHandler<IList> onSuccess) { base.Invoke<IList>("GetPgDetailData", new Carpa.Collections.HashObject(new string[] { "ptypeid", "ktypeid", "oldGoodsOrderID", "pgmancode"}, ptypeid, ktypeid, oldGoodsOrderID, pgmancode), onSuccess); }
		public IList GetPgDetailData(string ptypeid, string ktypeid, int oldGoodsOrderID, int pgmancode) { return base.Invoke<IList>("GetPgDetailData", new Carpa.Collections.HashObject(new string[] { "ptypeid", "ktypeid", "oldGoodsOrderID", "pgmancode"}, ptypeid, ktypeid, oldGoodsOrderID, pgmancode)); }
	}
	/// <summary>
	/// Only fixes the service address; no operations are declared on it.
	/// </summary>
	public class ItemStockQtyServiceProxy : Carpa.Net.PageServiceProxy
	{
		public ItemStockQtyServiceProxy() : base("CarpaServer/CarpaServer.Report.ItemStockQtyService.ajax") { }
	}
}

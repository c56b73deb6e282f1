/*
 * Gives client code calls to GoodsNegativeQueryService, each built as a method name plus a
 * HashObject whose keys label the argument values. IsHsaStock and GetVchDefaultBillKtype have both
 * a returning form and a callback form. SaveDraft and IncVchNumberDraft exist only with callbacks.
 * IncVchNumberDraft's handler is the non-generic kind, so no result value reaches it.
 */
namespace CarpaServer.Report.Proxy
{
    public class GoodsNegativeQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GoodsNegativeQueryServiceProxy()
            : base("CarpaServer/CarpaServer.Report.GoodsNegativeQueryService.ajax")
        {
        }

        /// <summary>
        /// The result comes back as an untyped IList, so callers must cast each element themselves.
        /// </summary>
        public void IsHsaStock(string ktypeid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("IsHsaStock", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[] { ktypeid }), onSuccess, null);
        }

        public System.Collections.IList IsHsaStock(string ktypeid)
        {
            return this.Invoke<System.Collections.IList>("IsHsaStock", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[] { ktypeid }));
        }

        public void GetVchDefaultBillKtype(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess)
        {
            this.Invoke<string>("GetVchDefaultBillKtype", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public string GetVchDefaultBillKtype(Carpa.Collections.IHashObject obj)
        {
            return this.Invoke<string>("GetVchDefaultBillKtype", new Carpa.Collections.HashObject(new string[] { "obj" }, new object[] { obj }));
        }

        /// <summary>
        /// The int result is delivered only through onSuccess; there is no returning overload of
        /// SaveDraft here.
        /// </summary>
        public void SaveDraft(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("SaveDraft", new Carpa.Collections.HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
        }

        public void IncVchNumberDraft(int vchtype, string macAddress, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            // The names array and the values array are paired by position, so "vchtype" labels
            // vchtype and "macAddress" labels macAddress; reordering one array without the other
            // would send the values under the wrong keys.
            this.Invoke("IncVchNumberDraft", new Carpa.Collections.HashObject(new string[] { "vchtype", "macAddress" }, new object[] { vchtype, macAddress }), onSuccess, null);
        }
    }
}

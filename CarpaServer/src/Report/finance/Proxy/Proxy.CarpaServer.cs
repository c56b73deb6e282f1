/*
 * Gives client code calls to DocumentPullInService, each with a returning form and a callback
 * form. Six of them send one IHashObject under the key "queryParam", so callers build the query
 * once and may reuse it across calls. The period checks and PullInFixed return IHashObject
 * results, while AllCovAcData, CountCovAcData and CovAcData return ints. IsCanPullIn alone takes
 * plain integers. The proxy does not order these calls; any sequence between checking, counting
 * and converting is left to the caller.
 */
namespace CarpaServer.Report.finance.Proxy
{
    public class DocumentPullInServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public DocumentPullInServiceProxy()
            : base("CarpaServer/CarpaServer.Report.finance.DocumentPullInService.ajax")
        {
        }

        /// <summary>
        /// The same queryParam object is forwarded unchanged; the proxy neither copies nor
        /// validates it.
        /// </summary>
        public void CheckPullInPeriod(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            this.Invoke<Carpa.Collections.IHashObject>("CheckPullInPeriod", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
        }

        public Carpa.Collections.IHashObject CheckPullInPeriod(Carpa.Collections.IHashObject queryParam)
        {
            return this.Invoke<Carpa.Collections.IHashObject>("CheckPullInPeriod", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
        }

        /// <summary>
        /// Sent as its own method name, separate from CheckPullInPeriod, though both take the same
        /// key and return an IHashObject.
        /// </summary>
        public void CheckFixedPullInPeriod(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            this.Invoke<Carpa.Collections.IHashObject>("CheckFixedPullInPeriod", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
        }

        public Carpa.Collections.IHashObject CheckFixedPullInPeriod(Carpa.Collections.IHashObject queryParam)
        {
            return this.Invoke<Carpa.Collections.IHashObject>("CheckFixedPullInPeriod", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
        }

        /// <summary>
        /// The int result comes back through onSuccess; the returning overload below gives the same
        /// value directly.
        /// </summary>
        public void AllCovAcData(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("AllCovAcData", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
        }

        public int AllCovAcData(Carpa.Collections.IHashObject queryParam)
        {
            return this.Invoke<int>("AllCovAcData", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
        }

        /// <summary>
        /// CountCovAcData and CovAcData take the same queryParam key, so one built query object can
        /// serve both calls.
        /// </summary>
        public void CountCovAcData(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CountCovAcData", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
        }

        public int CountCovAcData(Carpa.Collections.IHashObject queryParam)
        {
            return this.Invoke<int>("CountCovAcData", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
        }

        /// <summary>
        /// Returns an int through onSuccess, like AllCovAcData and CountCovAcData.
        /// </summary>
        public void CovAcData(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CovAcData", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
        }

        public int CovAcData(Carpa.Collections.IHashObject queryParam)
        {
            return this.Invoke<int>("CovAcData", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
        }

        /// <summary>
        /// PullInFixed returns a keyed IHashObject rather than a count, so callers read its fields
        /// by name.
        /// </summary>
        public void PullInFixed(Carpa.Collections.IHashObject queryParam, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            this.Invoke<Carpa.Collections.IHashObject>("PullInFixed", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }), onSuccess, null);
        }

        public Carpa.Collections.IHashObject PullInFixed(Carpa.Collections.IHashObject queryParam)
        {
            return this.Invoke<Carpa.Collections.IHashObject>("PullInFixed", new Carpa.Collections.HashObject(new string[] { "queryParam" }, new object[] { queryParam }));
        }

        /// <summary>
        /// Here vchcode comes before vchtype in both arrays, the reverse of the order used by
        /// StockVchtypeManagerService; the keys, not the order, label each value.
        /// </summary>
        public void IsCanPullIn(int vchcode, int vchtype, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("IsCanPullIn", new Carpa.Collections.HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }), onSuccess, null);
        }

        public System.Collections.IList IsCanPullIn(int vchcode, int vchtype)
        {
            return this.Invoke<System.Collections.IList>("IsCanPullIn", new Carpa.Collections.HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }));
        }
    }
}

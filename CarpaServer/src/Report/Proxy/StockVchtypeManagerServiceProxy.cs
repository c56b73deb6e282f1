/*
 * Gives client code calls to StockVchtypeManagerService, each of which has both a returning form
 * and a callback form. GetAuditState, CanDelete and DeleteStockBill each send a vchtype and
 * vchcode pair under those keys, in that order. CheckOrderAudit takes no arguments. Every call
 * goes through the inherited Invoke with the method name as a string.
 */
namespace CarpaServer.Report.Proxy
{
    public class StockVchtypeManagerServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public StockVchtypeManagerServiceProxy()
            : base("CarpaServer/CarpaServer.Report.StockVchtypeManagerService.ajax")
        {
        }

        /// <summary>
        /// Both integers are sent under separate keys, so the pair of vchtype and vchcode together
        /// picks out the bill the server checks.
        /// </summary>
        public void GetAuditState(int vchtype, int vchcode, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("GetAuditState", new Carpa.Collections.HashObject(new string[] { "vchtype", "vchcode" }, new object[] { vchtype, vchcode }), onSuccess, null);
        }

        public int GetAuditState(int vchtype, int vchcode)
        {
            return this.Invoke<int>("GetAuditState", new Carpa.Collections.HashObject(new string[] { "vchtype", "vchcode" }, new object[] { vchtype, vchcode }));
        }

        /// <summary>
        /// An empty HashObject is passed because the remote call takes no arguments; the bool comes
        /// back through onSuccess.
        /// </summary>
        public void CheckOrderAudit(Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("CheckOrderAudit", new Carpa.Collections.HashObject(), onSuccess, null);
        }

        public bool CheckOrderAudit()
        {
            return this.Invoke<bool>("CheckOrderAudit", new Carpa.Collections.HashObject());
        }

        /// <summary>
        /// CanDelete returns an int rather than a bool, so callers read its meaning from the
        /// server's codes, not from true or false.
        /// </summary>
        public void CanDelete(int vchtype, int vchcode, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CanDelete", new Carpa.Collections.HashObject(new string[] { "vchtype", "vchcode" }, new object[] { vchtype, vchcode }), onSuccess, null);
        }

        public int CanDelete(int vchtype, int vchcode)
        {
            return this.Invoke<int>("CanDelete", new Carpa.Collections.HashObject(new string[] { "vchtype", "vchcode" }, new object[] { vchtype, vchcode }));
        }

        /// <summary>
        /// DeleteStockBill yields an IHashObject, giving the caller a keyed result instead of a
        /// single value.
        /// </summary>
        public void DeleteStockBill(int vchtype, int vchcode, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            this.Invoke<Carpa.Collections.IHashObject>("DeleteStockBill", new Carpa.Collections.HashObject(new string[] { "vchtype", "vchcode" }, new object[] { vchtype, vchcode }), onSuccess, null);
        }

        public Carpa.Collections.IHashObject DeleteStockBill(int vchtype, int vchcode)
        {
            return this.Invoke<Carpa.Collections.IHashObject>("DeleteStockBill", new Carpa.Collections.HashObject(new string[] { "vchtype", "vchcode" }, new object[] { vchtype, vchcode }));
        }
    }
}

/*
 * Gives client code the HasAutoCreate call on StockLocationService, in a returning form and a
 * callback form that both send the same method name and ktypeid key.
 */
namespace CarpaServer.Report.Proxy
{
    public class StockLocationServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public StockLocationServiceProxy()
            : base("CarpaServer/CarpaServer.Report.StockLocationService.ajax")
        {
        }

        /// <summary>
        /// The ktypeid string is passed as given, so a null value is forwarded under the key rather
        /// than rejected here.
        /// </summary>
        public void HasAutoCreate(string ktypeid, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("HasAutoCreate", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[] { ktypeid }), onSuccess, null);
        }

        public bool HasAutoCreate(string ktypeid)
        {
            return this.Invoke<bool>("HasAutoCreate", new Carpa.Collections.HashObject(new string[] { "ktypeid" }, new object[] { ktypeid }));
        }
    }
}

/*
 * Gives client code calls to DistCenterService. Each call passes a method name string and a
 * HashObject of argument names and values to the inherited Invoke. SaveBill and GetSNFormat come
 * in two forms: one returns the result directly, the other hands it to onSuccess. IsHasDist exists
 * only in the callback form.
 */
namespace CarpaServer.Report.Proxy
{
    public class DistCenterServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public DistCenterServiceProxy()
            : base("CarpaServer/CarpaServer.Report.DistCenterService.ajax")
        {
        }

        public void SaveBill(Carpa.Collections.IHashObject bill, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            // The strings "SaveBill" and "bill" are what go to Invoke, so renaming this C# method
            // or its parameter leaves the remote call unchanged.
            this.Invoke<Carpa.Collections.IHashObject>("SaveBill", new Carpa.Collections.HashObject(new string[] { "bill" }, new object[] { bill }), onSuccess, null);
        }

        public Carpa.Collections.IHashObject SaveBill(Carpa.Collections.IHashObject bill)
        {
            return this.Invoke<Carpa.Collections.IHashObject>("SaveBill", new Carpa.Collections.HashObject(new string[] { "bill" }, new object[] { bill }));
        }

        /// <summary>
        /// Only a callback form exists, so a caller needing the bool must continue its work inside
        /// onSuccess.
        /// </summary>
        public void IsHasDist(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("IsHasDist", new Carpa.Collections.HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
        }

        public void GetSNFormat(int vchtype, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess)
        {
            this.Invoke<string>("GetSNFormat", new Carpa.Collections.HashObject(new string[] { "vchtype" }, new object[] { vchtype }), onSuccess, null);
        }

        public string GetSNFormat(int vchtype)
        {
            return this.Invoke<string>("GetSNFormat", new Carpa.Collections.HashObject(new string[] { "vchtype" }, new object[] { vchtype }));
        }
    }
}

/*
 * Gives client code calls to ProduceTemplateService. Each call hands Invoke the method name and a
 * HashObject mapping argument names to values. Apart from DelProdure, which has only a callback
 * form, every call has both a form that returns the result and a form that passes it to onSuccess.
 * SaveToDlyNdx and SaveToDly are separate remote calls taking the same billModel, and each yields
 * its own int. Nothing in this class orders or links the calls; any required sequence is up to the
 * caller.
 */
namespace CarpaServer.Report.Proxy
{
    public class ProduceTemplateServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public ProduceTemplateServiceProxy()
            : base("CarpaServer/CarpaServer.Report.ProduceTemplateService.ajax")
        {
        }

        /// <summary>
        /// Uses the non-generic Invoke and handler, so onSuccess signals completion but receives no
        /// value.
        /// </summary>
        public void DelProdure(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("DelProdure", new Carpa.Collections.HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
        }

        public void CheckProdure(Carpa.Collections.IHashObject queryParams, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("CheckProdure", new Carpa.Collections.HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
        }

        /// <summary>
        /// The returning form gives the caller the result only once Invoke has produced it, unlike
        /// the callback form above it.
        /// </summary>
        public System.Collections.IList CheckProdure(Carpa.Collections.IHashObject queryParams)
        {
            return this.Invoke<System.Collections.IList>("CheckProdure", new Carpa.Collections.HashObject(new string[] { "queryParams" }, new object[] { queryParams }));
        }

        /// <summary>
        /// The id is boxed into the object array as an int; the int result arrives through
        /// onSuccess.
        /// </summary>
        public void CheckPtype(int id, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CheckPtype", new Carpa.Collections.HashObject(new string[] { "id" }, new object[] { id }), onSuccess, null);
        }

        public int CheckPtype(int id)
        {
            return this.Invoke<int>("CheckPtype", new Carpa.Collections.HashObject(new string[] { "id" }, new object[] { id }));
        }

        /// <summary>
        /// The caller supplies macAddress; the proxy forwards it unchanged under the key
        /// "macAddress".
        /// </summary>
        public void GetSn(string macAddress, Carpa.Net.WebServiceSucceedEventHandler<string> onSuccess)
        {
            this.Invoke<string>("GetSn", new Carpa.Collections.HashObject(new string[] { "macAddress" }, new object[] { macAddress }), onSuccess, null);
        }

        public string GetSn(string macAddress)
        {
            return this.Invoke<string>("GetSn", new Carpa.Collections.HashObject(new string[] { "macAddress" }, new object[] { macAddress }));
        }

        /// <summary>
        /// SaveToDlyNdx and SaveToDly share the billModel argument name but are sent as different
        /// method names; calling one does not invoke the other.
        /// </summary>
        public void SaveToDlyNdx(Carpa.Collections.IHashObject billModel, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("SaveToDlyNdx", new Carpa.Collections.HashObject(new string[] { "billModel" }, new object[] { billModel }), onSuccess, null);
        }

        public int SaveToDlyNdx(Carpa.Collections.IHashObject billModel)
        {
            return this.Invoke<int>("SaveToDlyNdx", new Carpa.Collections.HashObject(new string[] { "billModel" }, new object[] { billModel }));
        }

        public void SaveToDly(Carpa.Collections.IHashObject billModel, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("SaveToDly", new Carpa.Collections.HashObject(new string[] { "billModel" }, new object[] { billModel }), onSuccess, null);
        }

        public int SaveToDly(Carpa.Collections.IHashObject billModel)
        {
            return this.Invoke<int>("SaveToDly", new Carpa.Collections.HashObject(new string[] { "billModel" }, new object[] { billModel }));
        }

        public void CheckTemplateExist(int id, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            this.Invoke<int>("CheckTemplateExist", new Carpa.Collections.HashObject(new string[] { "id" }, new object[] { id }), onSuccess, null);
        }

        public int CheckTemplateExist(int id)
        {
            return this.Invoke<int>("CheckTemplateExist", new Carpa.Collections.HashObject(new string[] { "id" }, new object[] { id }));
        }

        /// <summary>
        /// The key is written "Vchtype" with a capital V, matching the parameter name here; the
        /// string, not the C# name, is what is sent.
        /// </summary>
        public void IncVchNumberDraft(int Vchtype, string macAddress, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("IncVchNumberDraft", new Carpa.Collections.HashObject(new string[] { "Vchtype", "macAddress" }, new object[] { Vchtype, macAddress }), onSuccess, null);
        }

        public bool IncVchNumberDraft(int Vchtype, string macAddress)
        {
            return this.Invoke<bool>("IncVchNumberDraft", new Carpa.Collections.HashObject(new string[] { "Vchtype", "macAddress" }, new object[] { Vchtype, macAddress }));
        }
    }
}

/*
 * Client proxy for the online shop product update service: it fetches grid rows from a filter
 * string, checks a type id, and submits a list of updates. Each call packs its single argument
 * into a one-key HashObject whose key matches the parameter name.
 */
namespace CarpaServer.Other.EShop.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class EshopUpdatePtypeServiceProxy : PageServiceProxy
    {
        public EshopUpdatePtypeServiceProxy() : base("CarpaServer/CarpaServer.Other.EShop.EshopUpdatePtypeService.ajax")
        {
        }

        public void GetGridDataSource(string filter, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetGridDataSource", new HashObject(new string[] { "filter" }, new object[] { filter }), onSuccess, null);
        }

        /// <summary>
        /// CheckBaseInfo exists in a callback form and a returning form, and both send identical
        /// arguments.
        /// </summary>
        public void CheckBaseInfo(string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckBaseInfo", new HashObject(new string[] { "typeid" }, new object[] { typeid }), onSuccess, null);
        }

        public bool CheckBaseInfo(string typeid)
        {
            return base.Invoke<bool>("CheckBaseInfo", new HashObject(new string[] { "typeid" }, new object[] { typeid }));
        }

        /// <summary>
        /// The whole IList goes as one value under "jsonlist", and the reply arrives as a hash.
        /// </summary>
        public void UpdatePtype(IList jsonlist, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke<IHashObject>("UpdatePtype", new HashObject(new string[] { "jsonlist" }, new object[] { jsonlist }), onSuccess, null);
        }
    }
}

/*
 * Client proxy for one service path. Each method packs its arguments into a HashObject keyed by
 * parameter name and hands that map, with the remote method name, to the inherited Invoke.
 * Callback overloads deliver results through onSuccess, while the overloads without a callback
 * return the bool directly. SaveFieldDefine and ClearVsfData use the non-generic Invoke, so their
 * handlers receive no typed result.
 */
namespace CarpaServer.Other.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class ModifyFieldDefineServiceProxy : PageServiceProxy
    {
        public ModifyFieldDefineServiceProxy() : base("CarpaServer/CarpaServer.Other.ModifyFieldDefineService.ajax")
        {
        }

        public void GetBusinessParams(string id, string controlname, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            string method = "GetBusinessParams";
            // The names and values arrays are paired by position, so a new parameter must be added
            // to both at the same index.
            string[] parametersName = new string[] { "id", "controlname" };
            object[] parametersValue = new object[] { id, controlname };
            base.Invoke<IList>(method, new HashObject(parametersName, parametersValue), onSuccess, null);
        }

        public void SaveFieldDefine(IHashObject item, WebServiceSucceedEventHandler onSuccess)
        {
            // The item map is sent whole under the key "item", and no result value is read back.
            base.Invoke("SaveFieldDefine", new HashObject(new string[] { "item" }, new object[] { item }), onSuccess, null);
        }

        public void ClearVsfData(IHashObject item, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("ClearVsfData", new HashObject(new string[] { "item" }, new object[] { item }), onSuccess, null);
        }

        public void SaveMatchBaseInfoConfig(IHashObject item, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("SaveMatchBaseInfoConfig", new HashObject(new string[] { "item" }, new object[] { item }), onSuccess, null);
        }

        /// <summary>
        /// Makes the same remote call as the overload above, but returns the bool to the caller
        /// instead of passing it to a callback.
        /// </summary>
        public bool SaveMatchBaseInfoConfig(IHashObject item)
        {
            return base.Invoke<bool>("SaveMatchBaseInfoConfig", new HashObject(new string[] { "item" }, new object[] { item }));
        }

        public void InsertConfig(IHashObject item, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("InsertConfig", new HashObject(new string[] { "item" }, new object[] { item }), onSuccess, null);
        }

        /// <summary>
        /// Returning counterpart of the callback InsertConfig above; both send an identical "item"
        /// map, so a change to one must be made in the other.
        /// </summary>
        public bool InsertConfig(IHashObject item)
        {
            return base.Invoke<bool>("InsertConfig", new HashObject(new string[] { "item" }, new object[] { item }));
        }
    }
}

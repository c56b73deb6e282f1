/*
 * Proxy for the ZtypeEditService endpoint: each method wraps its arguments in a HashObject keyed
 * by name and hands it, with the service method name, to the inherited Invoke, and the typed
 * result is delivered through the onSuccess handler.
 */
namespace CarpaServer.Base.Proxy
{
    public class ZtypeEditServiceProxy : Carpa.Net.PageServiceProxy
    {
        public ZtypeEditServiceProxy()
            : base("CarpaServer/CarpaServer.Base.ZtypeEditService.ajax")
        { }

        public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CanBeClass", new Carpa.Collections.HashObject(new string[] {
                "typeId"}, new object[] {
                typeId}), onSuccess, null);
        }

        /// <summary>
        /// Unlike the Btype proxy's CheckBaseInfo, this one sends a single string under the key
        /// rTypeId rather than a whole object.
        /// </summary>
        public void CheckBaseInfo(string rTypeId, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckBaseInfo", new Carpa.Collections.HashObject(new string[] {
                "rTypeId"}, new object[] {
                rTypeId}), onSuccess, null);
        }

        public void SaveZtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("SaveZtypeDataCreate", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }

        /// <summary>
        /// Non-generic Invoke: the modify call yields no typed value, while SaveZtypeDataCreate
        /// above returns an IHashObject.
        /// </summary>
        public void SaveZtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveZtypeDataModify", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }
    }
}

/*
 * Wraps four calls to the finance AcFmtypeEditService endpoint, each packing its one argument into
 * a single-key HashObject and delivering the reply to a callback. The two checks reply with a
 * bool, creation replies with a hash, and modification replies with no typed value.
 */
namespace CarpaServer.Finance.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;

    public class AcFmtypeEditServiceProxy : PageServiceProxy
    {
        public AcFmtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Finance.AcFmtypeEditService.ajax")
        {
        }

        public void CanBeClass(string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CanBeClass", new HashObject(new string[] { "typeId" }, new object[] { typeId }), onSuccess, null);
        }

        public void CheckBaseInfo(string fmTypeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckBaseInfo", new HashObject(new string[] { "fmTypeId" }, new object[] { fmTypeId }), onSuccess, null);
        }

        /// <summary>
        /// Creation passes an IHashObject to its handler, while SaveFmtypeDataModify below uses the
        /// untyped handler, so only creation hands data back from the server.
        /// </summary>
        public void SaveFmtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            base.Invoke<IHashObject>("SaveFmtypeDataCreate", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public void SaveFmtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("SaveFmtypeDataModify", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }
    }
}

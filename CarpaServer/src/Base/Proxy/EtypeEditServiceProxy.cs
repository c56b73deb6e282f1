/*
 * Client-side wrappers for the employee-type edit service: each method packs its arguments into a
 * HashObject under fixed key names and hands them, with the remote method's name, to the inherited
 * Invoke. Methods that take a WebServiceSucceedEventHandler pass the typed result to that handler,
 * and the overloads without one return Invoke's result directly. No state is kept beyond the
 * service path given to the base constructor.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Base.BizUtil;
using CarpaServer.Base.Dao;
namespace CarpaServer.Base.Proxy
{
    public class EtypeEditServiceProxy : PageServiceProxy
    {
        public EtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.EtypeEditService.ajax") {}
        public void CanBeClass(string typeId, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("CanBeClass", new HashObject(new string[]{"typeId"}, typeId), onSuccess);
        }
        public void CheckBaseInfo(IHashObject objCheck, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("CheckBaseInfo", new HashObject(new string[]{"objCheck"}, objCheck), onSuccess);
        }
        public void SaveEtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SaveEtypeDataCreate", new HashObject(new string[]{"obj"}, obj), onSuccess);
        }
        /// <summary>
        /// Sends an empty HashObject, so the remote method receives no arguments; the list result
        /// goes to the handler.
        /// </summary>
        public void GetEtypeCustomFields(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetEtypeCustomFields", new HashObject(), onSuccess);
        }
        public IList GetEtypeCustomFields()
        {
            return Invoke<IList>("GetEtypeCustomFields", new HashObject());
        }
        /// <summary>
        /// Takes only a success handler with no result type, so the caller learns of completion but
        /// gets no value back.
        /// </summary>
        public void SaveEtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("SaveEtypeDataModify", new HashObject(new string[]{"obj"}, obj), onSuccess);
        }
        public void GetEtypeCustomInfo(string etypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("GetEtypeCustomInfo", new HashObject(new string[]{"etypeId"}, etypeId), onSuccess);
        }
        public void SaveEtypeCustomInfo(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
        {
            Invoke<int>("SaveEtypeCustomInfo", new HashObject(new string[]{"param"}, param), onSuccess);
        }
        public void GetSalePlanOfDtypeId(string Id, WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("GetSalePlanOfDtypeId", new HashObject(new string[]{"Id"}, Id), onSuccess);
        }
        /// <summary>
        /// Same remote call as the handler overload above, but the string is returned from Invoke
        /// to the caller.
        /// </summary>
        public string GetSalePlanOfDtypeId(string Id)
        {
            return Invoke<string>("GetSalePlanOfDtypeId", new HashObject(new string[]{"Id"}, Id));
        }
        public void GetMenInfo(int mode, string str, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // mode and str travel as two separate keys in that order; the key array and the value
            // list line up by position.
            Invoke<IList>("GetMenInfo", new HashObject(new string[]{"mode", "str"}, mode, str), onSuccess);
        }
        public IList GetMenInfo(int mode, string str)
        {
            return Invoke<IList>("GetMenInfo", new HashObject(new string[]{"mode", "str"}, mode, str));
        }
    }
}

/*
 * Asks the basic-information service yes/no questions about a type id: CheckBaseClass and
 * CheckBaseDelete take a mode alongside the id, while the Atype variants take only the id. Every
 * question has a handler overload that hands the bool to onSuccess and a second overload that
 * returns the bool from Invoke.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Base.BizUtil;
using CarpaServer.Stock.BizUtil;
namespace CarpaServer.Base.Proxy
{
    public class GetBasicInformationProxy : PageServiceProxy
    {
        public GetBasicInformationProxy() : base("CarpaServer/CarpaServer.Base.GetBasicInformation.ajax") {}
        /// <summary>
        /// mode and typeId are sent under keys of the same names; the Atype methods below leave
        /// mode out entirely.
        /// </summary>
        public void CheckBaseClass(string mode, string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("CheckBaseClass", new HashObject(new string[]{"mode", "typeId"}, mode, typeId), onSuccess);
        }
        public bool CheckBaseClass(string mode, string typeId)
        {
            return Invoke<bool>("CheckBaseClass", new HashObject(new string[]{"mode", "typeId"}, mode, typeId));
        }
        public void CheckAtypeClass(string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("CheckAtypeClass", new HashObject(new string[]{"typeId"}, typeId), onSuccess);
        }
        public bool CheckAtypeClass(string typeId)
        {
            return Invoke<bool>("CheckAtypeClass", new HashObject(new string[]{"typeId"}, typeId));
        }
        /// <summary>
        /// Same argument shape as CheckBaseClass, but routed to the CheckBaseDelete remote method
        /// by its name string.
        /// </summary>
        public void CheckBaseDelete(string mode, string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("CheckBaseDelete", new HashObject(new string[]{"mode", "typeId"}, mode, typeId), onSuccess);
        }
        public bool CheckBaseDelete(string mode, string typeId)
        {
            return Invoke<bool>("CheckBaseDelete", new HashObject(new string[]{"mode", "typeId"}, mode, typeId));
        }
        public void CheckAtypeDelete(string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("CheckAtypeDelete", new HashObject(new string[]{"typeId"}, typeId), onSuccess);
        }
        public bool CheckAtypeDelete(string typeId)
        {
            return Invoke<bool>("CheckAtypeDelete", new HashObject(new string[]{"typeId"}, typeId));
        }
    }
}

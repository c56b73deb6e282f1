/*
 * Lets customer-entry pages check for existing records, save customers, read customer details and
 * types, and manage contact people through the guest input service. Most operations exist twice:
 * one overload delivers the result to a WebServiceSucceedEventHandler and the other returns it to
 * the caller. CheckAddRight has only the callback form. Every method sends its remote operation
 * name as a string plus a HashObject of arguments, so renaming a C# method or parameter does not
 * change what is sent.
 */
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Crm.Proxy
{
    /// <summary>
    /// 客户信息录入服务代理
    /// </summary>
    public class GuestInputServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GuestInputServiceProxy()
             : base("CarpaServer/CarpaServer.Crm.GuestInputService.ajax")
        {
        }

        #region  成员函数

        /// <summary>
        /// 根据条件判断数据库中是否存在匹配的数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void CheckBaseExist(IHashObject obj, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The caller's condition map is nested whole under the key "obj" rather than merged,
            // so the request holds a single entry.
            this.Invoke<bool>("CheckBaseExist", new HashObject("obj", obj), onSuccess);
        }

        /// <summary>
        /// 根据条件判断数据库中是否存在匹配的数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckBaseExist(IHashObject obj)
        {
            return this.Invoke<bool>("CheckBaseExist", new HashObject("obj", obj));
        }

        /// <summary>
        /// 判断btype表中是否存在数据
        /// </summary>
        /// <returns></returns>
        public void CheckBTypeExist(WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The call takes no input, so an empty argument map is sent.
            this.Invoke<bool>("CheckBTypeExist", new HashObject(), onSuccess);
        }


        /// <summary>
        /// 判断btype表中是否存在数据
        /// </summary>
        /// <returns></returns>
        public bool CheckBTypeExist()
        {
            return this.Invoke<bool>("CheckBTypeExist", new HashObject());
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void SaveData(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The int result is handed to the callback as is, and the service decides what it
            // stands for.
            this.Invoke<int>("SaveData", new HashObject("obj", obj), onSuccess);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SaveData(IHashObject obj)
        {
            return this.Invoke<int>("SaveData", new HashObject("obj", obj));
        }

        /// <summary>
        /// 通过传入的数据名称获取数据的详细信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void GetGuestData(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Both the lookup criteria and the returned detail record are maps, and the criteria
            // are wrapped under the key "obj" on the way out.
            this.Invoke<IHashObject>("GetGuestData", new HashObject("obj", obj), onSuccess);
        }

        /// <summary>
        /// 通过传入的数据名称获取数据的详细信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetGuestData(IHashObject obj)
        {
            return this.Invoke<IHashObject>("GetGuestData", new HashObject("obj", obj));
        }

        /// <summary>
        /// 客户类别数据
        /// </summary>
        /// <returns></returns>
        public void GetClientType(string szsearch, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // The search text travels under the lower-case key "szsearch", and the result is one
            // IHashObject, not a list.
            this.Invoke<IHashObject>("GetClientType", new HashObject("szsearch", szsearch), onSuccess);
        }

        /// <summary>
        /// 客户类别数据
        /// </summary>
        /// <returns></returns>
        public IHashObject GetClientType(string szsearch)
        {
            return this.Invoke<IHashObject>("GetClientType", new HashObject("szsearch", szsearch));
        }

        /// <summary>
        /// 获得列表数据
        /// </summary>
        /// <param name="clientID"></param>
        /// <returns></returns>
        public void GetLinkManager(int clientID, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // The customer id is sent as an int under "clientID", and the contacts come back as an
            // untyped IList.
            this.Invoke<System.Collections.IList>("GetLinkManager", new HashObject("clientID", clientID), onSuccess);
        }

        /// <summary>
        /// 获得列表数据
        /// </summary>
        /// <param name="clientID"></param>
        /// <returns></returns>
        public System.Collections.IList GetLinkManager(int clientID)
        {
            return this.Invoke<System.Collections.IList>("GetLinkManager", new HashObject("clientID", clientID));
        }

        /// <summary>
        /// 删除联系人
        /// </summary>
        /// <param name="GDelLinkID"></param>
        /// <returns></returns>
        public void DeleteLinkManager(string GDelLinkID, WebServiceSucceedEventHandler onSuccess)
        {
            // The contact id goes as a string under "GDelLinkID". The untyped handler returns no
            // result, only signals completion.
            this.Invoke("DeleteLinkManager", new HashObject("GDelLinkID", GDelLinkID), onSuccess);
        }

        /// <summary>
        /// 删除联系人
        /// </summary>
        /// <param name="GDelLinkID"></param>
        /// <returns></returns>
        public void DeleteLinkManager(string GDelLinkID)
        {
            this.Invoke("DeleteLinkManager", new HashObject("GDelLinkID", GDelLinkID));
        }

        /// <summary>
        /// 保存联系人
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public void SaveLinkManager(IHashObject param, WebServiceSucceedEventHandler onSuccess)
        {
            // The contact data map is wrapped under "param", and as with deletion, success carries
            // no value.
            this.Invoke("SaveLinkManager", new HashObject("param", param), onSuccess);
        }

        /// <summary>
        /// 保存联系人
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public void SaveLinkManager(IHashObject param)
        {
            // This callback-free form returns nothing, so the caller has no result to check.
            this.Invoke("SaveLinkManager", new HashObject("param", param));
        }

        /// <summary>
        /// 权限控制
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="parid"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void CheckAddRight(string mode, string parid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The two arguments are paired by position: the first name in the string array goes
            // with the first value in the object array, so "mode" maps to mode and "parid" maps to
            // parid. Adding an argument means extending both arrays at the same place.
            this.Invoke<bool>("CheckAddRight", new HashObject(new string[] { "mode","parid" },
                new object[] { mode,parid }), onSuccess);
        }
        #endregion
    }
}

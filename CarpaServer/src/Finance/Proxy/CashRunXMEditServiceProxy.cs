/*
 * Supports editing cash-flow detail entries through one service. Two checks on a type id return
 * bools, and two saves send an entry map, one for a new entry and one for a modified entry. Every
 * call reports through a callback.
 */
using System.Xml.Serialization;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Finance.Proxy
{
    /// <summary>
    /// 编辑现金流量明细服务代理
    /// </summary>
    public class CashRunXMEditServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CashRunXMEditServiceProxy()
            : base("CarpaServer/CarpaServer.Finance.CashRunXMEditService.ajax")
        {
        }


        #region 成员函数
        /// <summary>
        /// 判断传入的科目是不是末级
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void CanBeClass(string typeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The type id travels as a string under "typeId", while CheckBaseInfo uses the key
            // "sTypeId"; each key must stay exactly as written.
            this.Invoke<bool>("CanBeClass", new HashObject("typeId", typeId), onSuccess);
        }


        /// <summary>
        /// 检查传入的基本信息
        /// </summary>
        /// <param name="sTypeId"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void CheckBaseInfo(string sTypeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            this.Invoke<bool>("CheckBaseInfo", new HashObject("sTypeId", sTypeId), onSuccess);
        }     

        /// <summary>
        /// 保存传入的末级字典信息
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void SaveCtypeDataCreate(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Saving a new entry returns an IHashObject to the callback, whereas saving a
            // modification returns nothing. Only the create path gives back data from the service.
            this.Invoke<IHashObject>("SaveCtypeDataCreate", new HashObject("obj", obj), onSuccess);
        }

        /// <summary>
        /// 保存修改的字典信息
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void SaveCtypeDataModify(IHashObject obj, WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("SaveCtypeDataModify", new HashObject("obj", obj), onSuccess);
        }
        #endregion
    }
}

/*
 * Wraps the retail settings service so pages can save the configuration and query POS-related
 * state without building requests by hand. Each method names its remote operation by string and
 * packs its arguments into a HashObject keyed by the parameter name. Several operations come in
 * pairs: one reports through a typed callback and one returns the value to the caller. The proxy
 * keeps no state beyond the service address given to the base class, so calls may come in any
 * order.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Bill.RetailBill.Proxy
{
    /// <summary>
    /// 零售设置主服务代理
    /// </summary>
    public class RetailSettingServiceProxy : PageServiceProxy
    {
        //构造函数
        public RetailSettingServiceProxy()
            : base("CarpaServer/CarpaServer.Bill.RetailBill.RetailSettingService.ajax")
        {
        }

        #region 成员函数
        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void SaveRetailConfig(IHashObject data, WebServiceSucceedEventHandler onSuccess)
        {
            // The whole settings map travels as one argument under the key "data". The callback is
            // the untyped handler, so the caller learns only that the call finished, not any
            // returned value.
            this.Invoke("SaveRetailConfig", new HashObject("data", data), onSuccess);
        }

        /// <summary>
        /// 是否存在pos数据
        /// </summary>
        /// <param name="onSuccess"></param>
        public void HadPosData(WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The call needs no arguments, so an empty HashObject is sent in place of the argument
            // map.
            this.Invoke<bool>("HadPosData", new HashObject(), onSuccess);
        }

        /// <summary>
        /// 是否存在pos数据
        /// </summary>
        public bool HadPosData()
        {
            return this.Invoke<bool>("HadPosData", new HashObject());
        }

        /// <summary>
        /// 获取pos机信息
        /// </summary>
        /// <param name="menName"></param>
        /// <param name="onSuccess"></param>
        public void GetPosInfo(string menName, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // The result is an untyped IList, so callers cast each element themselves. The key
            // "menName" is a literal, so renaming the C# parameter leaves it unchanged.
            this.Invoke<System.Collections.IList>("GetPosInfo", new HashObject("menName", menName), onSuccess);
        }

        /// <summary>
        /// 获取部门信息
        /// </summary>
        /// <param name="menid"></param>
        /// <param name="onSuccess"></param>
        public void GetMenBtype(string menid, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetMenBtype", new HashObject("menid", menid), onSuccess);
        }

        /// <summary>
        /// 获取部门信息
        /// </summary>
        /// <param name="menid"></param>
        public System.Collections.IList GetMenBtype(string menid)
        {
            return this.Invoke<System.Collections.IList>("GetMenBtype", new HashObject("menid", menid));
        }
        #endregion

        /// <summary>
        /// 是否有提取pos机数据时间点
        /// </summary>
        /// <param name="onSuccess"></param>
        public void GetExportDate(WebServiceSucceedEventHandler<System.String> onSuccess)
        {
            // The result comes back as a string rather than a DateTime, so any parsing is left to
            // the caller.
            this.Invoke<System.String>("GetExportDate", new HashObject(), onSuccess);
        }

        /// <summary>
        /// 是否有提取pos机数据时间点
        /// </summary>
        public System.String GetExportDate()
        {
            return this.Invoke<System.String>("GetExportDate", new HashObject());
        }

        /// <summary>
        /// 判断是否有传入明细数据
        /// </summary>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void GetMDCount(WebServiceSucceedEventHandler<int> onSuccess)
        {
            // Returns a count rather than a bool, so a caller wanting a yes/no answer compares it
            // with zero.
            this.Invoke<int>("GetMDCount", new HashObject(), onSuccess);
        }

        /// <summary>
        /// 判断是否有传入明细数据
        /// </summary>
        /// <returns></returns>
        public int GetMDCount()
        {
            return this.Invoke<int>("GetMDCount", new HashObject());
        }
    }
}

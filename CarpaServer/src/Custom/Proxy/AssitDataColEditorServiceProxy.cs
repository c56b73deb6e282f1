/*
 * Adds, deletes, queries and reads values of user-defined columns on business documents through
 * the column editor service. Single-map calls wrap the caller's data under "param". Delete and
 * query instead build the argument map from parallel arrays of names and values. Query and value
 * lookup each have a callback overload and a direct-return overload, while add and delete have
 * only the callback form.
 */
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Custom.Proxy
{
    /// <summary>
    /// 业务单据自定义列服务代理
    /// </summary>
    public class AssitDataColEditorServiceProxy: PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AssitDataColEditorServiceProxy()
             : base("CarpaServer/CarpaServer.Custom.AssitDataColEditorService.ajax")
        {
        }

        #region 成员函数
        /// <summary>
        /// 增加业务单据自定义列数据
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void AddBusinessColumn(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The int result reaches onSuccess unchanged.
            this.Invoke<int>("AddBusinessColumn", new HashObject("param", param), onSuccess);
        }

        /// <summary>
        /// 删除业务单据自定义列数据
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="showName"></param>
        /// <param name="gridName"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void DelBusinessColumn(int vchtype, string showName, string gridName, WebServiceSucceedEventHandler onSuccess)
        {
            // Names and values are matched by position, and here showName comes before gridName,
            // the reverse of QueryBusinessColumn. A caller passing two string literals must follow
            // each method's own order, because swapping them would still compile.
            this.Invoke("DelBusinessColumn", new HashObject(new string[]{"vchtype", "showName", "gridName"},
                 new object[]{vchtype, showName, gridName}), onSuccess);
        }

        /// <summary>
        /// 查询业务单据自定义列数据
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="gridName"></param>
        /// <param name="showName"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void QueryBusinessColumn(int vchtype, string gridName, string showName, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // Example: with vchtype 5, gridName "g" and showName "s", the map holds vchtype→5,
            // gridName→"g" and showName→"s", and the int is boxed into the object array.
            this.Invoke<System.Collections.IList>("QueryBusinessColumn", new HashObject(new string[]{"vchtype", "gridName", "showName"}, 
                new object[] { vchtype, gridName, showName }), onSuccess);
        }

        /// <summary>
        /// 查询业务单据自定义列数据
        /// </summary>
        /// <param name="vchtype"></param>
        /// <param name="gridName"></param>
        /// <param name="showName"></param>
        /// <returns></returns>
        public System.Collections.IList QueryBusinessColumn(int vchtype, string gridName, string showName)
        {
            return this.Invoke<System.Collections.IList>("QueryBusinessColumn", new HashObject(new string[] { "vchtype", "gridName", "showName" },
                new object[] { vchtype, gridName, showName }));
        }

        /// <summary>
        /// 获取业务单据自定义列字段值
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void GetBusinessColumnValue(IHashObject param, WebServiceSucceedEventHandler<double> onSuccess)
        {
            // The field value is typed as double here, so callers that hold decimal amounts must
            // convert it.
            this.Invoke<double>("GetBusinessColumnValue", new HashObject("param", param), onSuccess);
        }

        /// <summary>
        /// 获取业务单据自定义列字段值
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public double GetBusinessColumnValue(IHashObject param)
        {
            return this.Invoke<double>("GetBusinessColumnValue", new HashObject("param", param));
        }
        #endregion
    }
}

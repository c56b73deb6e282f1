/*
 * Calls two operations on the customer schedule service, one saving a changed entry and one
 * loading entry details. Each reports through a typed callback, and both wrap the caller's map
 * under the key "param".
 */
using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Crm.Proxy
{
    /// <summary>
    /// 客户日程录入
    /// </summary>
    public class CrmScheduleInputServiceProxy : PageServiceProxy
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public CrmScheduleInputServiceProxy()
            : base("CarpaServer/CarpaServer.Crm.CrmScheduleInputService.ajax")
        {
        }



        #region 成员函数
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public void ModifySchedule(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // The integer result is passed to onSuccess unchanged, and its meaning is set by the
            // service.
            this.Invoke<int>("ModifySchedule", new HashObject("param", param), onSuccess);
        }

        /// <summary>
        /// 得到日程表 明细数据了
        /// </summary>
        /// <param name="param"></param>
        /// <param name="onSuccess"></param>
        public void GetScheduleDetails(IHashObject param, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Details come back as a single IHashObject rather than as a list.
            this.Invoke<IHashObject>("GetScheduleDetails", new HashObject("param", param), onSuccess);
        }
        #endregion 成员函数
    }
}

/*
 * Derives from ReportPageServiceProxy rather than PageServiceProxy. It adds two lookups on the
 * franchise stock service: price limits by one id and an update time by another. Each lookup has a
 * callback overload and one that returns the value to the caller.
 */
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;
using AllaLia.Report.Proxy;

namespace CarpaServer.Proxy
{
    /// <summary>
    /// 加盟店库存服务代理
    /// </summary>
    public class FranchiserkuCunServiceProxy : ReportPageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FranchiserkuCunServiceProxy()
            : base("CarpaServer/CarpaServer.FranchiserkuCunService.ajax")
        {
        }

        /// <summary>
        /// 获得价格最大最小值
        /// </summary>
        /// <param name="etypeid"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void GetUserPriceLimitData(string etypeid, WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            // The price limits come back as an untyped IList, so the element type is set by the
            // service and callers cast on read.
            this.Invoke<System.Collections.IList>("GetUserPriceLimitData", new HashObject("etypeid", etypeid), onSuccess);
        }

        /// <summary>
        /// 获得价格最大最小值
        /// </summary>
        /// <param name="etypeid"></param>
        /// <returns></returns>
        public System.Collections.IList GetUserPriceLimitData(string etypeid)
        {
            return this.Invoke<System.Collections.IList>("GetUserPriceLimitData", new HashObject("etypeid", etypeid));
        }

        /// <summary>
        /// 获得更新时间参数
        /// </summary>
        /// <param name="menid"></param>
        /// <param name="onSuccess"></param>
        /// <returns></returns>
        public void GetUpdateDate(string menid, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // The update time is typed as string, not DateTime, so callers parse it if they need a
            // date.
            this.Invoke<string>("GetUpdateDate", new HashObject("menid", menid), onSuccess);
        }

        /// <summary>
        /// 获得更新时间参数
        /// </summary>
        /// <param name="menid"></param>
        /// <returns></returns>
        public string GetUpdateDate(string menid)
        {
            return this.Invoke<string>("GetUpdateDate", new HashObject("menid", menid));
        }
    }
}

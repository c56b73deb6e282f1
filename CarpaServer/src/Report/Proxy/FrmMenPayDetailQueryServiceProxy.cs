/*
 * Client proxy for FrmMenPayDetailQueryService. It inherits ReportPageServiceProxy, gives the base
 * constructor the endpoint path, and adds one call that wraps its argument in a HashObject before
 * passing it to the base Invoke.
 */
using AllaLia.Report.Proxy;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（FrmMenPayDetailQueryService）。
    /// </summary>
    public class FrmMenPayDetailQueryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy {
        /// <summary>
        /// 构造 <see cref="FrmMenPayDetailQueryServiceProxy"/> 实例。
        /// </summary>
        public FrmMenPayDetailQueryServiceProxy() : base("CarpaServer/CarpaServer.Report.FrmMenPayDetailQueryService.ajax") {
        }
        /// <summary>
        /// 调用 <c>DelMenPayBill</c>。
        /// </summary>
        /// <param name="parms"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void DelMenPayBill(IHashObject parms, WebServiceSucceedEventHandler onSuccess) {
            // The whole parms object is sent as a single value under the key "parms". Only the
            // handler form exists, and it uses the non-generic handler.
            base.Invoke("DelMenPayBill", new HashObject(new string[]{"parms"}, new object[]{parms}), onSuccess, null);
        }
    }
}

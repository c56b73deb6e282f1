/*
 * Client proxy for SetResultAllocationService. It derives directly from PageServiceProxy, passes
 * the endpoint path to the base constructor, and offers one remote call.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（SetResultAllocationService）。
    /// </summary>
    public class SetResultAllocationServiceProxy : global::Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="SetResultAllocationServiceProxy"/> 实例。
        /// </summary>
        public SetResultAllocationServiceProxy() : base("CarpaServer/CarpaServer.Report.SetResultAllocationService.ajax") {
        }
        /// <summary>
        /// 调用 <c>SaveResultAllocation</c>。
        /// </summary>
        /// <param name="SaveData"></param>
        /// <param name="onSuccess">调用成功后的事件处理程序。</param>
        public void SaveResultAllocation(IHashObject SaveData, WebServiceSucceedEventHandler<int> onSuccess) {
            // SaveData is sent as one value under the key "SaveData", and an int result reaches
            // onSuccess. No overload returns the value directly.
            base.Invoke("SaveResultAllocation", new HashObject(new string[]{"SaveData"}, new object[]{SaveData}), onSuccess, null);
        }
    }
}

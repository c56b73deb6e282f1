using Carpa.Net;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;

namespace CarpaServer.UFO.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（CustomRptPageService）。
    /// </summary>
    public class CustomRptPageServiceProxy : global::Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="CustomRptPageServiceProxy"/> 实例。
        /// </summary>
        public CustomRptPageServiceProxy() : base("CarpaServer/CarpaServer.UFO.CustomRptPageService.ajax") {
        }
    }
}

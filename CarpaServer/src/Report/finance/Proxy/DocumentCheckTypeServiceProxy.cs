using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Carpa.Collections;
using Carpa.ComponentModel;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy {
    /// <summary>
    /// 自动生成的客户端代理对象（DocumentCheckTypeService）。
    /// </summary>
    public class DocumentCheckTypeServiceProxy : global::Carpa.Net.PageServiceProxy {
        /// <summary>
        /// 构造 <see cref="DocumentCheckTypeServiceProxy"/> 实例。
        /// </summary>
        public DocumentCheckTypeServiceProxy() : base("CarpaServer/CarpaServer.Report.finance.DocumentCheckTypeService.ajax") {
        }
    }
}

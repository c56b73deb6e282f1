using System.Xml.Serialization;
using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Other.Proxy
{
    /// <summary>
    /// FrmDlgPageNum服务代理
    /// </summary>
    public class FrmDlgPageNumServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmDlgPageNumServiceProxy()
            : base("CarpaServer/CarpaServer.Other.FrmDlgPageNumService.ajax")
        {
        }
    }
}

using System.Xml.Serialization;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Silverlight.XControls;

namespace CarpaServer.Finance.Proxy
{
    /// <summary>
    /// 期初更新服务代理
    /// </summary>
    public class FrmUpdateInitServiceProxy : PageServiceProxy
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmUpdateInitServiceProxy()
            : base("CarpaServer/CarpaServer.Finance.FrmUpdateInitService.ajax")
        {
        }
    }
}

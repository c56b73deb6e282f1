/*
 * Client stub bound to the service path in its constructor; it declares no call methods of its
 * own.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Proxy {
    /// <remarks>
    /// 此类由封装程序代码的工具自动生成！！！不要修改此类中的任何内容！！！
    /// </remarks>
    public class VipPwdPLFKServiceProxy : PageServiceProxy {

        public VipPwdPLFKServiceProxy()
            : base("CarpaServer/CarpaServer.VipPwdPLFKService.ajax") {
        }
    }
}

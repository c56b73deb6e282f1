/*
 * Client stub for the service path in the constructor; Check sends the caller's obj under the key
 * obj and receives an int, through the onSuccess handler only.
 */
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Proxy {
    /// <remarks>
    /// 此类由封装程序代码的工具自动生成！！！不要修改此类中的任何内容！！！
    /// </remarks>
    public class UpdateDataBaseCheckServiceProxy : PageServiceProxy {

        public UpdateDataBaseCheckServiceProxy()
            : base("CarpaServer/CarpaServer.UpdateDataBaseCheckService.ajax") {
        }

        public void Check(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
            base.Invoke<int>("Check", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess);
        }
    }
}

/*
 * Client stub for the service path in the constructor: each method packs its arguments into a
 * HashObject under string keys and calls the inherited Invoke with the method name. GetDataSourse
 * and DeleteData each come as a handler overload and a direct overload, while SaveData has only a
 * handler form, which yields a string.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Base.Proxy {
    /// <remarks>
    /// 此类由封装程序代码的工具自动生成！！！不要修改此类中的任何内容！！！
    /// </remarks>
    public class UserLoginLimtServiceProxy : PageServiceProxy {

        public UserLoginLimtServiceProxy()
            : base("CarpaServer/CarpaServer.Base.UserLoginLimtService.ajax") {
        }

        public void GetDataSourse(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess) {
            base.Invoke<IList>("GetDataSourse", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess);
        }

        public IList GetDataSourse(IHashObject param) {
            return base.Invoke<IList>("GetDataSourse", new HashObject(new string[] { "param" }, new object[] { param }));
        }

        public void DeleteData(string strId, WebServiceSucceedEventHandler onSuccess) {
            // DeleteData's handler is the non-generic kind, so the call carries no typed result.
            base.Invoke("DeleteData", new HashObject(new string[] { "strId" }, new object[] { strId }), onSuccess);
        }

        public void DeleteData(string strId) {
            base.Invoke("DeleteData", new HashObject(new string[] { "strId" }, new object[] { strId }));
        }

        public void SaveData(string etypeid, IList data, WebServiceSucceedEventHandler<string> onSuccess) {
            // The two keys, etypeid then data, sit in the same order as their values.
            base.Invoke<string>("SaveData", new HashObject(new string[] { "etypeid", "data" }, new object[] { etypeid, data }), onSuccess);
        }
    }
}

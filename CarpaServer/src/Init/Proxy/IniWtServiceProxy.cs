/*
 * Calls the service at the address passed to the base constructor. Unlike every other class here,
 * it derives from ReportPageServiceProxy rather than PageServiceProxy, yet its methods still go
 * through an Invoke that takes a method name and a HashObject of named arguments. CheckDate has
 * only a handler form, while ModInitWt and GetPgManCode each also have a form that returns the int
 * result directly.
 */
namespace CarpaServer.Init.Proxy
{
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// IniWtServiceProxy 类型实现页面代理
    /// </summary>
    public class IniWtServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="IniWtServiceProxy"/> 类的新实例
        /// </summary>
        public IniWtServiceProxy() : base("CarpaServer/CarpaServer.Init.IniWtService.ajax")
        {
        }
        /// <summary>
        /// 取当前商品是否有日期属性
        /// </summary>
        public void CheckDate(string ptypeId, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            // The key is spelled ptypeId here, while GetPgManCode below sends ptypeid; each key
            // string goes out exactly as written.
            Invoke<bool>("CheckDate",
                          new HashObject(new string[] { "ptypeId" }, new object[] { ptypeId  }),
                          onSuccess);
        }

        /// <summary>
        /// 保存期初录入的产品数据
        /// </summary>
        public void ModInitWt(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // obj is sent whole under "obj", and the int result goes to onSuccess.
            Invoke<int>("ModInitWt",
                          new HashObject(new string[] { "obj" }, new object[] { obj  }),
                          onSuccess);
        }
        /// <summary>
        /// 保存期初录入的产品数据
        /// </summary>
        public int ModInitWt(IHashObject obj)
        {
            // Builds the same request as the handler form, but returns the int from Invoke.
            return Invoke<int>("ModInitWt",
                          new HashObject(new string[] { "obj" }, new object[] { obj  }));
        }

        /// <summary>
        /// 获取关联商品的生产管理档案
        /// </summary>
        public void GetPgManCode(string ptypeid, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // Sends one string under the key "ptypeid", and the int answer reaches onSuccess.
            Invoke<int>("GetPgManCode",
                          new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid  }),
                          onSuccess);
        }
        /// <summary>
        /// 获取关联商品的生产管理档案
        /// </summary>
        public int GetPgManCode(string ptypeid)
        {
            // Returns the int from Invoke directly, using the same key spelling, ptypeid, as the
            // handler form.
            return Invoke<int>("GetPgManCode",
                          new HashObject(new string[] { "ptypeid" }, new object[] { ptypeid  }));
        }
    }
}

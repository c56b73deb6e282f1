/*
 * Calls the service at the base address for two lookups that take pTypeID and kTypeID style
 * arguments: GetInitQtyTotal yields an IHashObject and GetKWStr yields a string. Each lookup has a
 * handler form and a form that returns the result, and both forms build the same named argument
 * set.
 */
namespace CarpaServer.Init.Proxy
{
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// PtypeEditInputServiceProxy 类型实现页面代理
    /// </summary>
    public class PtypeEditInputServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="PtypeEditInputServiceProxy"/> 类的新实例
        /// </summary>
        public PtypeEditInputServiceProxy() : base("CarpaServer/CarpaServer.Init.PtypeEditInputService.ajax")
        {
        }
        /// <summary>
        /// 保存期初录入当前仓库的合计数量，成本金额
        /// </summary>
        public void GetInitQtyTotal(string pTypeID, string kTypeID, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            // Key case differs between the methods of this class: pTypeID and kTypeID here,
            // ptypeId and ktypeId in GetKWStr. Each key is sent exactly as written.
            Invoke<IHashObject>("GetInitQtyTotal",
                          new HashObject(new string[] { "pTypeID", "kTypeID" }, new object[] { pTypeID, kTypeID  }),
                          onSuccess);
        }
        /// <summary>
        /// 保存期初录入当前仓库的合计数量，成本金额
        /// </summary>
        public IHashObject GetInitQtyTotal(string pTypeID, string kTypeID)
        {
            // Returns the IHashObject from Invoke rather than handing it to a handler.
            return Invoke<IHashObject>("GetInitQtyTotal",
                          new HashObject(new string[] { "pTypeID", "kTypeID" }, new object[] { pTypeID, kTypeID  }));
        }

        /// <summary>
        /// 通过示踪属性获取示踪子表名称
        /// </summary>
        public void GetKWStr(string ptypeId, string ktypeId, string sTab, WebServiceSucceedEventHandler<string> onSuccess)
        {
            // sTab is a third string sent after the two ids, paired by position with its name in
            // the names array.
            Invoke<string>("GetKWStr",
                          new HashObject(new string[] { "ptypeId", "ktypeId", "sTab" }, new object[] { ptypeId, ktypeId, sTab  }),
                          onSuccess);
        }
        /// <summary>
        /// 通过示踪属性获取示踪子表名称
        /// </summary>
        public string GetKWStr(string ptypeId, string ktypeId, string sTab)
        {
            // Sends the same three keys as the handler form and returns the string directly.
            return Invoke<string>("GetKWStr",
                          new HashObject(new string[] { "ptypeId", "ktypeId", "sTab" }, new object[] { ptypeId, ktypeId, sTab  }));
        }
    }
}

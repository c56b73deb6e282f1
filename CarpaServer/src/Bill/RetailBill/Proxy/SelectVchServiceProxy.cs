/*
 * Exposes one call to the service at its base address: it sends two ints and passes the IList it
 * gets back to onSuccess.
 */
namespace CarpaServer.Bill.RetailBill.Proxy
{
    using System.Collections;
    using Carpa.Net;
    using Carpa.Collections;

    /// <summary>
    /// SelectVchServiceProxy 类型实现页面代理
    /// </summary>
    public class SelectVchServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// 初始化 <see cref="SelectVchServiceProxy"/> 类的新实例
        /// </summary>
        public SelectVchServiceProxy() : base("CarpaServer/CarpaServer.Bill.RetailBill.SelectVchService.ajax")
        {
        }
        /// <summary>
        /// 取单据对应出纳日记账或流水账
        /// </summary>
        public void GetRetailVchDly(int vchcodce, int vchtype, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The key keeps the parameter's spelling, vchcodce. Both ints are boxed into the
            // object array and paired by position with their names, so vchcodce is first and
            // vchtype second.
            Invoke<IList>("GetRetailVchDly",
                          new HashObject(new string[] { "vchcodce", "vchtype" }, new object[] { vchcodce, vchtype  }),
                          onSuccess);
        }
    }
}

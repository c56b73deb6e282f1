using Carpa.Collections;
using Carpa.Net;
using Galbenia.Soa.Tc;
using Carpa.Windows.Controls;
using PeldaRa.Proxy;
using PeldaRa.Tc;
 


namespace Galbenia.Soa.Tc
{
    /// <summary>
    /// 系统特有的选择器代理对象
    /// </summary>
    public class GraspSelectorProxy : SelectorProxy
    {
        /// <summary>
        /// Public mode object sent to the component service, separate from
        /// PeldaRa.Tc.SelectorMode.
        /// </summary>
        public com.evladex.svc.TcComponentService.SelectorMode modeServer = new com.evladex.svc.TcComponentService.SelectorMode();

        /// <summary>
        /// 创建一个新的<see cref="GraspSelectorProxy"/>对象。
        /// </summary>
        /// <param name="typeName">视图类型名</param>
        public GraspSelectorProxy(string typeName)
            : base(typeName)
        {
        }

        /// <summary>
        /// 根据存在的条件弹出SelectorPage 选择页面
        /// </summary>
        /// <param name="wsse">成功时的回调方法</param>
        public void QueryData(WebServiceSucceedEventHandler wsse)
        {
            GraspDataServiceProxy proxy = new GraspDataServiceProxy();
            // Queries through the data service proxy; the constructor's type name is not used
            // here.
            proxy.QueryListDataPage(wsse);
        }

        public void GetPageSize(IConstructParams parames, WebServiceSucceedEventHandler<int> wsse)
        {
            GraspDataServiceProxy proxy = new GraspDataServiceProxy();
            // The page size is returned through the callback, not as a return value.
            proxy.GetPageSize(parames, wsse);
        }
    }
}

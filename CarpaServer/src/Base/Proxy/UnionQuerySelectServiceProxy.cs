/*
 * Client proxy for the union query select page service. It offers one callback-only call that
 * fetches a list of documents for a given operator, right, voucher code, voucher type and query
 * flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;
using System.Collections;

namespace CarpaServer.Base.Proxy
{
	/// <summary>
	/// UnionQuerySelect 页面服务代理
	/// </summary>
    public class UnionQuerySelectServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public UnionQuerySelectServiceProxy() : base("CarpaServer/CarpaServer.Base.UnionQuerySelectService.ajax")
        {
        }
		
		/// <summary>加载未关联的单据</summary>
		/// <param name="operatorid">用户Operatorid</param>
		/// <param name="right">权限</param>
		/// <param name="vchcode">单据编号</param>
		/// <param name="vchtype">单据类型</param>
		/// <param name="queryflag">查询标识</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void GetUnionQueryList(string operatorid, int right, int vchcode, int vchtype, int queryflag, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			// There is no blocking overload. The five values are sent under keys that match their
			// parameter names, and the result reaches the caller only through onSuccess as an
			// untyped IList.
			Invoke<IList>("GetUnionQueryList", new HashObject("operatorid", operatorid, "right", right, "vchcode", vchcode, "vchtype", vchtype, "queryflag", queryflag),  onSuccess, null);		
		}

	}
}

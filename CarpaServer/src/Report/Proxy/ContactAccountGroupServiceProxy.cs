/*
 * Client proxy for the contact account group report service. It has one callback-only call that
 * sends the page parameters under the key "pageParams".
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
	/// <summary>
	/// ContactAccountGroup 页面服务代理
	/// </summary>
    public class ContactAccountGroupServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public ContactAccountGroupServiceProxy() : base("CarpaServer/CarpaServer.Report.ContactAccountGroupService.ajax")
        {
        }
		
		/// <summary>设置与分类汇总</summary>
		/// <param name="pageParams">参数集</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void SetGroup(IHashObject pageParams, WebServiceSucceedEventHandler onSuccess)
		{
			// Uses the non-generic Invoke, so onSuccess receives no typed result, and there is no
			// blocking overload.
			Invoke("SetGroup", new HashObject("pageParams", pageParams),  onSuccess, null);		
		}

	}
}

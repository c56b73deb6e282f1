/*
 * Client proxy for the book base detail report service, built on the report page proxy base. It
 * adds one call that fetches the opening, closing and start-of-year totals.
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
	/// TfrmBookBasedetail 页面服务代理
	/// </summary>
    public class TfrmBookBasedetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public TfrmBookBasedetailServiceProxy() : base("CarpaServer/CarpaServer.Report.TfrmBookBasedetailService.ajax")
        {
        }
		
		/// <summary>获取期初期末年初数据</summary>
		/// <param name="queryParams">参数集</param>
		/// <param name="onSuccess">调用成功事件句柄</param>		
		public void GetCurrenTotal(IHashObject queryParams, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// Callback-only. The query parameters are nested under "queryParams", and the totals
			// come back as one IHashObject.
			Invoke<IHashObject>("GetCurrenTotal", new HashObject("queryParams", queryParams),  onSuccess, null);		
		}

	}
}

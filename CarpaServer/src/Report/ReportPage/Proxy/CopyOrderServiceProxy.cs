using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;

namespace CarpaServer.Report.ReportPage.Proxy
{
	/// <summary>
	/// CopyOrder 页面服务代理
	/// </summary>
    public class CopyOrderServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public CopyOrderServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.CopyOrderService.ajax")
        {
        }

	}
}

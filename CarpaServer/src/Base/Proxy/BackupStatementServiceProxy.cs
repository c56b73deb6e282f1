using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;

namespace CarpaServer.Base.Proxy
{
	/// <summary>
	/// BackupStatement 页面服务代理
	/// </summary>
    public class BackupStatementServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public BackupStatementServiceProxy() : base("CarpaServer/CarpaServer.Base.BackupStatementService.ajax")
        {
        }

	}
}

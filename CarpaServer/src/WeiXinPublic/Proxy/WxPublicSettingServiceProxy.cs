using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Data;
using Carpa.Collections;

namespace CarpaServer.WeiXinPublic.Proxy
{
	/// <summary>
	/// WxPublicSetting 页面服务代理
	/// </summary>
    public class WxPublicSettingServiceProxy : PageServiceProxy
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public WxPublicSettingServiceProxy() : base("CarpaServer/CarpaServer.WeiXinPublic.WxPublicSettingService.ajax")
        {
        }

	}
}

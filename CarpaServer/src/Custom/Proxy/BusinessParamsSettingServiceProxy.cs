/*
 * Client-side proxy that sends a list of business parameter settings together with a voucher type
 * to a page service and reports the boolean outcome through a callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;
using System.Collections;
using AllaLia;
using Carpa.UI.Charts.Datas;
namespace CarpaServer.Custom.Proxy {
	public class BusinessParamsSettingServiceProxy : PageServiceProxy{

	public BusinessParamsSettingServiceProxy():base("CarpaServer/CarpaServer.Custom.BusinessParamsSettingService.ajax"){

	}


/// <summary>
///保存经营参数设置信息
/// </summary>
///<param name="list">list</param>
///<param name="vchtype">vchtype</param>
public void SaveBusinessParams(IList list, int vchtype, WebServiceSucceedEventHandler<bool> onSuccess){

	// Keys and values pair by position, so list goes under "list" and vchtype under "vchtype"; a
	// new argument must be added to both arrays at the same index.
	this.Invoke<bool>("SaveBusinessParams", new HashObject(new string[]{"list","vchtype"}, new object[]{list,vchtype}),onSuccess);
}
	}
}

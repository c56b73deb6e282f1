/*
 * Proxy for a member registration service: it lists cities for an area id, in callback and
 * direct-return forms, and submits a registration given as a JSON string.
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
namespace CarpaServer.Proxy {
	public class RegisterServiceProxy : PageServiceProxy{

	public RegisterServiceProxy():base("CarpaServer/CarpaServer.RegisterService.ajax"){

	}


/// <summary>
///获取城市列表
/// </summary>
///<param name="areaid">areaid</param>
public void GetCityData(int areaid, WebServiceSucceedEventHandler<IList> onSuccess){

	this.Invoke<IList>("GetCityData", new HashObject(new string[]{"areaid"}, new object[]{areaid}),onSuccess);
}
/// <summary>
///获取城市列表
/// </summary>
///<param name="areaid">areaid</param>
public IList GetCityData(int areaid){

	// Direct form of the city lookup; the list is returned instead of passed to a callback.
	return this.Invoke<IList>("GetCityData", new HashObject(new string[]{"areaid"}, new object[]{areaid}));
}


/// <summary>
///会员注册
/// </summary>
///<param name="json">json</param>
public void SubmitRegister(string json, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	// The JSON text is sent as a plain string under the key json; this proxy does not build or
	// check it.
	this.Invoke<IHashObject>("SubmitRegister", new HashObject(new string[]{"json"}, new object[]{json}),onSuccess);
}
	}
}

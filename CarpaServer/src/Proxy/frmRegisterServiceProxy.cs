/*
 * Proxy for a member form service that saves an edited member hash, checks whether a member level
 * ktypeid has a parent, and reads price limit rows for an etypeid. The check and price lookups
 * each have a callback form and a form that returns the value directly; the edit call has only the
 * callback form.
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
	public class frmRegisterServiceProxy : PageServiceProxy{

	public frmRegisterServiceProxy():base("CarpaServer/CarpaServer.frmRegisterService.ajax"){

	}


/// <summary>
///（修改）保存修改过的会员信息
/// </summary>
///<param name="obj">obj</param>
public void EditMenDInfo(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	// The edited record is wrapped under the single key obj; the result hash goes to onSuccess.
	this.Invoke<IHashObject>("EditMenDInfo", new HashObject(new string[]{"obj"}, new object[]{obj}),onSuccess);
}


/// <summary>
///检查会员等级ktypeid是否有父级
/// </summary>
///<param name="ktypeid">ktypeid</param>
public void CheckKtypeSort(string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess){

	this.Invoke<bool>("CheckKtypeSort", new HashObject(new string[]{"ktypeid"}, new object[]{ktypeid}),onSuccess);
}
/// <summary>
///检查会员等级ktypeid是否有父级
/// </summary>
///<param name="ktypeid">ktypeid</param>
public bool CheckKtypeSort(string ktypeid){

	// Same request as the callback form, with the bool returned to the caller.
	return this.Invoke<bool>("CheckKtypeSort", new HashObject(new string[]{"ktypeid"}, new object[]{ktypeid}));
}


/// <summary>
///获取用户价格权限
/// </summary>
///<param name="etypeid">etypeid</param>
public void GetUserPriceLimitData(string etypeid, WebServiceSucceedEventHandler<IList> onSuccess){

	this.Invoke<IList>("GetUserPriceLimitData", new HashObject(new string[]{"etypeid"}, new object[]{etypeid}),onSuccess);
}
/// <summary>
///获取用户价格权限
/// </summary>
///<param name="etypeid">etypeid</param>
public IList GetUserPriceLimitData(string etypeid){

	return this.Invoke<IList>("GetUserPriceLimitData", new HashObject(new string[]{"etypeid"}, new object[]{etypeid}));
}
	}
}

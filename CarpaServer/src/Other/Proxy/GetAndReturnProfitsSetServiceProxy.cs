/*
 * Proxy for a voucher save service with a check, a header save, a full save and a pre-save step.
 * Each operation has a callback overload and, except SaveHead, an overload that returns the result
 * or finishes before returning. The check and save calls take the same queryParams hash wrapped
 * under one key, while BeforeSave takes only a voucher code; this class enforces no order among
 * them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;
using AllaLia;
using Carpa.UI.Charts.Datas;
namespace CarpaServer.Other.Proxy {
	public class GetAndReturnProfitsSetServiceProxy : PageServiceProxy{

	public GetAndReturnProfitsSetServiceProxy():base("CarpaServer/CarpaServer.Other.GetAndReturnProfitsSetService.ajax"){

	}


/// <summary>
///检查是否可以保存单据
/// </summary>
///<param name="queryParams">queryParams</param>
public void CheckSave(IHashObject queryParams, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	this.Invoke<IHashObject>("CheckSave", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}),onSuccess);
}
/// <summary>
///检查是否可以保存单据
/// </summary>
///<param name="queryParams">queryParams</param>
public IHashObject CheckSave(IHashObject queryParams){

	// Same request as the callback overload, but the IHashObject comes back as the return value,
	// so the caller has it when the call returns.
	return this.Invoke<IHashObject>("CheckSave", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}));
}


/// <summary>
///保存单据表头
/// </summary>
///<param name="queryParams">queryParams</param>
public void SaveHead(IHashObject queryParams, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	this.Invoke<IHashObject>("SaveHead", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}),onSuccess);
}



/// <summary>
///保存单据
/// </summary>
///<param name="queryParams">queryParams</param>
public void Save(IHashObject queryParams, WebServiceSucceedEventHandler<Int32> onSuccess){

	this.Invoke<Int32>("Save", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}),onSuccess);
}
/// <summary>
///保存单据
/// </summary>
///<param name="queryParams">queryParams</param>
public Int32 Save(IHashObject queryParams){

	// The Int32 from the service is returned to the caller as is.
	return this.Invoke<Int32>("Save", new HashObject(new string[]{"queryParams"}, new object[]{queryParams}));
}


/// <summary>
///保存之前调用
/// </summary>
///<param name="vchcode">vchcode</param>
public void BeforeSave(int vchcode, WebServiceSucceedEventHandler onSuccess){

	this.Invoke("BeforeSave", new HashObject(new string[]{"vchcode"}, new object[]{vchcode}),onSuccess);
}
/// <summary>
///保存之前调用
/// </summary>
///<param name="vchcode">vchcode</param>
public void BeforeSave(int vchcode){

	this.Invoke("BeforeSave", new HashObject(new string[]{"vchcode"}, new object[]{vchcode}));
}
	}
}

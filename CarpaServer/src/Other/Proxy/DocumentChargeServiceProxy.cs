/*
 * Proxy that forwards one hash of parameters to a document charge service for a batch save of
 * voucher rows and hands back the result hash.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;
using AllaLia;
using Carpa.UI.Charts.Datas;
namespace CarpaServer.Other.Proxy {
	public class DocumentChargeServiceProxy : PageServiceProxy{

	public DocumentChargeServiceProxy():base("CarpaServer/CarpaServer.Other.DocumentChargeService.ajax"){

	}


/// <summary>
///批量保存单据表体
/// </summary>
///<param name="parms">parms</param>
public void DocumentChargeMul(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	// The caller's hash is wrapped as the single entry parms rather than sent as the top level.
	this.Invoke<IHashObject>("DocumentChargeMul", new HashObject(new string[]{"parms"}, new object[]{parms}),onSuccess);
}
	}
}

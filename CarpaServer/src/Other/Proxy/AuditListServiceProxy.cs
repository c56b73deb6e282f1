/*
 * Client proxy for a messaging page service: it fetches the user list, the history between a
 * sender and a receiver, a count of new messages and the new messages themselves, plus the voucher
 * type to open for a draft. Each call delivers its result only through the supplied callback.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;
using System.Collections;
using AllaLia;
using Carpa.UI.Charts.Datas;
namespace CarpaServer.Other.Proxy {
	public class AuditListServiceProxy : PageServiceProxy{

	public AuditListServiceProxy():base("CarpaServer/CarpaServer.Other.AuditListService.ajax"){

	}


/// <summary>
///初始化找出所有用户列表
/// </summary>
public void GetUserList(WebServiceSucceedEventHandler<IList> onSuccess){

	this.Invoke<IList>("GetUserList", new HashObject(),onSuccess);
}


/// <summary>
///获取历史聊天记录
/// </summary>
///<param name="sendid">sendid</param>
///<param name="revicerid">revicerid</param>
public void GetHistoryLisr(string sendid, string revicerid, WebServiceSucceedEventHandler<IList> onSuccess){

	// The two ids are passed as-is under the keys sendid and revicerid, so argument order decides
	// which id the service sees as sender.
	this.Invoke<IList>("GetHistoryLisr", new HashObject(new string[]{"sendid","revicerid"}, new object[]{sendid,revicerid}),onSuccess);
}


/// <summary>
///获取新消息
/// </summary>
public void GetMessageCount(WebServiceSucceedEventHandler<Int32> onSuccess){

	this.Invoke<Int32>("GetMessageCount", new HashObject(),onSuccess);
}


/// <summary>
///获取新消息
/// </summary>
public void GetNewMessage(WebServiceSucceedEventHandler<IList> onSuccess){

	this.Invoke<IList>("GetNewMessage", new HashObject(),onSuccess);
}


/// <summary>
///获取需要查看的单据类型
/// </summary>
///<param name="vchCode">vchCode</param>
///<param name="vchType">vchType</param>
public void GetBillDraft(int vchCode, int vchType, WebServiceSucceedEventHandler<Int32> onSuccess){

	this.Invoke<Int32>("GetBillDraft", new HashObject(new string[]{"vchCode","vchType"}, new object[]{vchCode,vchType}),onSuccess);
}
	}
}

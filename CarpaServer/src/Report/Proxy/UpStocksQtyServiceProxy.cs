/*
 * Report proxy that sends a list of stock rows and a ktypeid to a stock quantity update service
 * and gets back a boolean, either through a callback or as a return value.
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
using CarpaServer;
using AllaLia.Report.Proxy;
namespace CarpaServer.Report.Proxy {
	public class UpStocksQtyServiceProxy : ReportPageServiceProxy{

	public UpStocksQtyServiceProxy():base("CarpaServer/CarpaServer.Report.UpStocksQtyService.ajax"){

	}


/// <summary>
///更新库存数量
/// </summary>
///<param name="lists">lists</param>
///<param name="ktypeid">ktypeid</param>
public void UpdateMoneInfo(IList lists, string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess){

	// The list is sent as given under the key lists; its rows are not checked here.
	this.Invoke<bool>("UpdateMoneInfo", new HashObject(new string[]{"lists","ktypeid"}, new object[]{lists,ktypeid}),onSuccess);
}
/// <summary>
///更新库存数量
/// </summary>
///<param name="lists">lists</param>
///<param name="ktypeid">ktypeid</param>
public bool UpdateMoneInfo(IList lists, string ktypeid){

	return this.Invoke<bool>("UpdateMoneInfo", new HashObject(new string[]{"lists","ktypeid"}, new object[]{lists,ktypeid}));
}
	}
}

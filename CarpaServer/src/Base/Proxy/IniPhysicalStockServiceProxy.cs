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
using AllaLia.Report.Proxy;
namespace CarpaServer.Base.Proxy {
	/// <summary>
	/// Opening physical-stock calls; uses the report proxy base like the stock quantity proxies.
	/// </summary>
	public class IniPhysicalStockServiceProxy : ReportPageServiceProxy{

	public IniPhysicalStockServiceProxy():base("CarpaServer/CarpaServer.Base.IniPhysicalStockService.ajax"){

	}


/// <summary>
///判断录入是期初is否已录入
/// </summary>
///<param name="ptypeId">ptypeId</param>
public void CheckDate(string ptypeId, WebServiceSucceedEventHandler<bool> onSuccess){

	// Returns whether an opening entry already exists for ptypeId.
	this.Invoke<bool>("CheckDate", new HashObject(new string[]{"ptypeId"}, new object[]{ptypeId}),onSuccess);
}


/// <summary>
///获取实盘期初初始数量
/// </summary>
public void GetPSQty(WebServiceSucceedEventHandler<decimal> onSuccess){

	// Takes no arguments, so the server decides what scope the quantity covers.
	this.Invoke<decimal>("GetPSQty", new HashObject(),onSuccess);
}
/// <summary>
///获取实盘期初初始数量
/// </summary>
public decimal GetPSQty(){

	return this.Invoke<decimal>("GetPSQty", new HashObject());
}


/// <summary>
///获取当前vchcode
/// </summary>
public void PhysicalInVchIni(WebServiceSucceedEventHandler<string> onSuccess){

	// The vchcode comes back as a string, not an int.
	this.Invoke<string>("PhysicalInVchIni", new HashObject(),onSuccess);
}
/// <summary>
///获取当前vchcode
/// </summary>
public string PhysicalInVchIni(){

	return this.Invoke<string>("PhysicalInVchIni", new HashObject());
}


/// <summary>
///保存单笔
/// </summary>
///<param name="obj">obj</param>
public void ModInitPhysicalStocksSL(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	// Single-record save, as against ModInitPhysicalStocks below.
	this.Invoke<IHashObject>("ModInitPhysicalStocksSL", new HashObject(new string[]{"obj"}, new object[]{obj}),onSuccess);
}
/// <summary>
///保存单笔
/// </summary>
///<param name="obj">obj</param>
public IHashObject ModInitPhysicalStocksSL(IHashObject obj){

	return this.Invoke<IHashObject>("ModInitPhysicalStocksSL", new HashObject(new string[]{"obj"}, new object[]{obj}));
}


/// <summary>
///保存
/// </summary>
///<param name="obj">obj</param>
public void ModInitPhysicalStocks(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	// Sends the whole obj under the key "obj"; the result comes back as an IHashObject.
	this.Invoke<IHashObject>("ModInitPhysicalStocks", new HashObject(new string[]{"obj"}, new object[]{obj}),onSuccess);
}
/// <summary>
///保存
/// </summary>
///<param name="obj">obj</param>
public IHashObject ModInitPhysicalStocks(IHashObject obj){

	return this.Invoke<IHashObject>("ModInitPhysicalStocks", new HashObject(new string[]{"obj"}, new object[]{obj}));
}


/// <summary>
///修改总帐库的期初库存
/// </summary>
///<param name="ptypeid">ptypeid</param>
///<param name="ktypeid">ktypeid</param>
///<param name="qty">qty</param>
public void ModSideQty(string ptypeid, string ktypeid, decimal qty, WebServiceSucceedEventHandler<Int32> onSuccess){

	// qty is sent as a decimal so fractional quantities keep their precision.
	this.Invoke<Int32>("ModSideQty", new HashObject(new string[]{"ptypeid","ktypeid","qty"}, new object[]{ptypeid,ktypeid,qty}),onSuccess);
}


/// <summary>
///获取总帐货品期初数量
/// </summary>
///<param name="ptypeid">ptypeid</param>
///<param name="ktypeid">ktypeid</param>
///<param name="qty">qty</param>
public void ModSideQtyPhysical(string ptypeid, string ktypeid, decimal qty, WebServiceSucceedEventHandler<Int32> onSuccess){

	// Takes the same three arguments as ModSideQty but calls a different server operation, so the
	// two must not be swapped.
	this.Invoke<Int32>("ModSideQtyPhysical", new HashObject(new string[]{"ptypeid","ktypeid","qty"}, new object[]{ptypeid,ktypeid,qty}),onSuccess);
}


/// <summary>
///实盘修改总帐数量
/// </summary>
///<param name="ptypeid">ptypeid</param>
///<param name="ktypeid">ktypeid</param>
///<param name="sideqtyDetail">sideqtyDetail</param>
public void ModSideQtySL(string ptypeid, string ktypeid, IList sideqtyDetail, WebServiceSucceedEventHandler<Int32> onSuccess){

	// The detail list is sent as one IList argument in place of a single qty.
	this.Invoke<Int32>("ModSideQtySL", new HashObject(new string[]{"ptypeid","ktypeid","sideqtyDetail"}, new object[]{ptypeid,ktypeid,sideqtyDetail}),onSuccess);
}


/// <summary>
///实盘货品新增时调用，修改总帐的初始库存
/// </summary>
///<param name="ptypeid">ptypeid</param>
///<param name="ktypeid">ktypeid</param>
///<param name="sideqtyDetail">sideqtyDetail</param>
public void ModSideQtySLPhysical(string ptypeid, string ktypeid, IList sideqtyDetail, WebServiceSucceedEventHandler<Int32> onSuccess){

	// Same arguments as ModSideQtySL but a different server operation.
	this.Invoke<Int32>("ModSideQtySLPhysical", new HashObject(new string[]{"ptypeid","ktypeid","sideqtyDetail"}, new object[]{ptypeid,ktypeid,sideqtyDetail}),onSuccess);
}


/// <summary>
///保存实盘期初详细
/// </summary>
///<param name="obj">obj</param>
public void SavePhysicalPgDetail(IHashObject obj, WebServiceSucceedEventHandler onSuccess){

	// No return value; onSuccess only signals that the save finished.
	this.Invoke("SavePhysicalPgDetail", new HashObject(new string[]{"obj"}, new object[]{obj}),onSuccess);
}
/// <summary>
///保存实盘期初详细
/// </summary>
///<param name="obj">obj</param>
public void SavePhysicalPgDetail(IHashObject obj){

	this.Invoke("SavePhysicalPgDetail", new HashObject(new string[]{"obj"}, new object[]{obj}));
}


/// <summary>
///保存到详细表
/// </summary>
///<param name="cmode">cmode</param>
///<param name="ptypeid">ptypeid</param>
///<param name="ktypeid">ktypeid</param>
///<param name="nholqty">nholqty</param>
///<param name="pgdetail">pgdetail</param>
///<param name="goodsorderid">goodsorderid</param>
///<param name="oldgoodsorderid">oldgoodsorderid</param>
public void SavePhysicalPgDetailData(string cmode, string ptypeid, string ktypeid, decimal nholqty, string pgdetail, int goodsorderid, int oldgoodsorderid, WebServiceSucceedEventHandler onSuccess){

	// Seven names and values are paired by index, so keep both arrays aligned. Here pgdetail is a
	// string, although LoadoneGoodsStocks sends it as a decimal.
	this.Invoke("SavePhysicalPgDetailData", new HashObject(new string[]{"cmode","ptypeid","ktypeid","nholqty","pgdetail","goodsorderid","oldgoodsorderid"}, new object[]{cmode,ptypeid,ktypeid,nholqty,pgdetail,goodsorderid,oldgoodsorderid}),onSuccess);
}
/// <summary>
///保存到详细表
/// </summary>
///<param name="cmode">cmode</param>
///<param name="ptypeid">ptypeid</param>
///<param name="ktypeid">ktypeid</param>
///<param name="nholqty">nholqty</param>
///<param name="pgdetail">pgdetail</param>
///<param name="goodsorderid">goodsorderid</param>
///<param name="oldgoodsorderid">oldgoodsorderid</param>
public void SavePhysicalPgDetailData(string cmode, string ptypeid, string ktypeid, decimal nholqty, string pgdetail, int goodsorderid, int oldgoodsorderid){

	// Blocking form; it must pass the same seven keys in the same order.
	this.Invoke("SavePhysicalPgDetailData", new HashObject(new string[]{"cmode","ptypeid","ktypeid","nholqty","pgdetail","goodsorderid","oldgoodsorderid"}, new object[]{cmode,ptypeid,ktypeid,nholqty,pgdetail,goodsorderid,oldgoodsorderid}));
}
	}
}

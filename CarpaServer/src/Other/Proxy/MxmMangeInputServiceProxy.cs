/*
 * Proxy for a stock-input service used when choosing lots: it reads product attributes for a
 * ptypeId, loads candidate stock rows for a query hash and asks for the decimal figure of one
 * stock row. Stock calls come in pairs, one delivering through a callback and one returning the
 * value directly, and each pair builds identical request hashes.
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
namespace CarpaServer.Other.Proxy {
	public class MxmMangeInputServiceProxy : PageServiceProxy{

	public MxmMangeInputServiceProxy():base("CarpaServer/CarpaServer.Other.MxmMangeInputService.ajax"){

	}


/// <summary>
///根据ptypeId获取maxqty、applytype、agio等商品档案的相关属性
/// </summary>
///<param name="ptypeId">ptypeId</param>
public void GetOneBaseInfo(string ptypeId, WebServiceSucceedEventHandler<IHashObject> onSuccess){

	// Only the product id is sent; the attributes come back as one IHashObject to the callback.
	this.Invoke<IHashObject>("GetOneBaseInfo", new HashObject(new string[]{"ptypeId"}, new object[]{ptypeId}),onSuccess);
}


/// <summary>
///获取进行单号选择的库存信息
/// </summary>
///<param name="obj">obj</param>
public void LoadGoodsStocks(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess){

	// The whole query hash is nested under the key obj, so its own keys are left to the service to
	// read.
	this.Invoke<IList>("LoadGoodsStocks", new HashObject(new string[]{"obj"}, new object[]{obj}),onSuccess);
}
/// <summary>
///获取进行单号选择的库存信息
/// </summary>
///<param name="obj">obj</param>
public IList LoadGoodsStocks(IHashObject obj){

	return this.Invoke<IList>("LoadGoodsStocks", new HashObject(new string[]{"obj"}, new object[]{obj}));
}


/// <summary>
///加载单行的库存信息
/// </summary>
///<param name="pgdetail">pgdetail</param>
///<param name="ptypeid">ptypeid</param>
///<param name="ketypeid">ketypeid</param>
///<param name="endData">endData</param>
///<param name="goodsorderid">goodsorderid</param>
///<param name="JobNumber">JobNumber</param>
///<param name="OutFactoryDate">OutFactoryDate</param>
///<param name="usefulenddate">usefulenddate</param>
///<param name="price">price</param>
public void LoadoneGoodsStocks(decimal pgdetail, string ptypeid, string ketypeid, string endData, int goodsorderid, string JobNumber, string OutFactoryDate, string usefulenddate, decimal price, WebServiceSucceedEventHandler<decimal> onSuccess){

	// Nine values go in a fixed order; the key array and value array must stay aligned, so adding
	// or moving an argument means editing both arrays at the same index. Dates travel as strings
	// and are not parsed here, so their format is whatever the caller passes.
	this.Invoke<decimal>("LoadoneGoodsStocks", new HashObject(new string[]{"pgdetail","ptypeid","ketypeid","endData","goodsorderid","JobNumber","OutFactoryDate","usefulenddate","price"}, new object[]{pgdetail,ptypeid,ketypeid,endData,goodsorderid,JobNumber,OutFactoryDate,usefulenddate,price}),onSuccess);
}
/// <summary>
///加载单行的库存信息
/// </summary>
///<param name="pgdetail">pgdetail</param>
///<param name="ptypeid">ptypeid</param>
///<param name="ketypeid">ketypeid</param>
///<param name="endData">endData</param>
///<param name="goodsorderid">goodsorderid</param>
///<param name="JobNumber">JobNumber</param>
///<param name="OutFactoryDate">OutFactoryDate</param>
///<param name="usefulenddate">usefulenddate</param>
///<param name="price">price</param>
public decimal LoadoneGoodsStocks(decimal pgdetail, string ptypeid, string ketypeid, string endData, int goodsorderid, string JobNumber, string OutFactoryDate, string usefulenddate, decimal price){

	// Mirrors the callback overload; keep both key lists identical or the two paths will send
	// different requests.
	return this.Invoke<decimal>("LoadoneGoodsStocks", new HashObject(new string[]{"pgdetail","ptypeid","ketypeid","endData","goodsorderid","JobNumber","OutFactoryDate","usefulenddate","price"}, new object[]{pgdetail,ptypeid,ketypeid,endData,goodsorderid,JobNumber,OutFactoryDate,usefulenddate,price}));
}
	}
}

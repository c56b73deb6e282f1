/*
 * Proxy with one call that sends a check flag, an etypeID and a date range given as strings to a
 * bill service, reporting only completion.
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
	public class frmGoods_BillServiceProxy : PageServiceProxy{

	public frmGoods_BillServiceProxy():base("CarpaServer/CarpaServer.Other.frmGoods_BillService.ajax"){

	}


public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, WebServiceSucceedEventHandler onSuccess){

	// The handler carries no value, so success is the only signal back.
	this.Invoke("SavaData", new HashObject(new string[]{"isCheck","etypeID","beginDate","endDate"}, new object[]{isCheck,etypeID,beginDate,endDate}),onSuccess);
}
	}
}

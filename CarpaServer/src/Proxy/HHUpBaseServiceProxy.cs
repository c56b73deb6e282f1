/*
 * Proxy for a base-data service with three callback-only calls: one returns a cost mode as an
 * Int32, one sends a database name and returns an Int32, and one returns a boolean check.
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
namespace CarpaServer.Proxy {
	public class HHUpBaseServiceProxy : PageServiceProxy{

	public HHUpBaseServiceProxy():base("CarpaServer/CarpaServer.HHUpBaseService.ajax"){

	}


public void UseCostMode(WebServiceSucceedEventHandler<Int32> onSuccess){

	this.Invoke<Int32>("UseCostMode", new HashObject(),onSuccess);
}


public void UpDataInformation(string dbName, WebServiceSucceedEventHandler<Int32> onSuccess){

	// dbName is the only argument and is sent unchanged.
	this.Invoke<Int32>("UpDataInformation", new HashObject(new string[]{"dbName"}, new object[]{dbName}),onSuccess);
}


public void Check(WebServiceSucceedEventHandler<bool> onSuccess){

	this.Invoke<bool>("Check", new HashObject(),onSuccess);
}
	}
}

/*
 * Proxy bound to the EShop apply page service; it adds no calls of its own, so everything it
 * offers comes from PageServiceProxy.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Net;
using Carpa.Collections;
using AllaLia;
using Carpa.UI.Charts.Datas;
namespace CarpaServer.Other.EShop.Proxy {
	public class EshopApplyServiceProxy : PageServiceProxy{

	public EshopApplyServiceProxy():base("CarpaServer/CarpaServer.Other.EShop.EshopApplyService.ajax"){

	}
	}
}

/*
 * Binds the report proxy base to the VIP pay detail service path and adds no calls of its own.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Other.VipCard.Proxy
{
	public class VipPayDetailServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
	    public VipPayDetailServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipPayDetailService.ajax") { }
	}
}

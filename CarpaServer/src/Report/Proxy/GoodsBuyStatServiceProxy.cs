/*
 * Binds the report proxy base to the goods purchase statistics service path and adds no calls of
 * its own.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Report.Proxy
{
	public class GoodsBuyStatServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
	    public GoodsBuyStatServiceProxy() : base("CarpaServer/CarpaServer.Report.GoodsBuyStatService.ajax") { }
	}
}

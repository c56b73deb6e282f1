/*
 * Points a plain PageServiceProxy at the fee distribution query service; it declares no calls of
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
	public class FeeDistributeQueryServiceProxy : PageServiceProxy
	{
	    public FeeDistributeQueryServiceProxy() : base("CarpaServer/CarpaServer.Report.FeeDistributeQueryService.ajax") { }
	}
}

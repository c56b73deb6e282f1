/*
 * Binds the report proxy base to the retail time analysis service path and adds no calls of its
 * own.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Input;
using Carpa;
using CarpaServer.RuleBusiness;
namespace CarpaServer.Report.Proxy
{
	public class RetailTimeAnalysisServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
	{
	    public RetailTimeAnalysisServiceProxy() : base("CarpaServer/CarpaServer.Report.RetailTimeAnalysisService.ajax") { }
	}
}

/*
 * Client proxy for OperateLogService on the report base class. It adds three calls, each with only
 * a callback form and no typed result. ClearOperateLog takes no arguments, DeleteLog takes a
 * deleteCond string, and SaveSysData takes a name and value pair. Each call sends its strings
 * under keys named like its parameters.
 */
using System;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class OperateLogServiceProxy : ReportPageServiceProxy 
	{   
    	public OperateLogServiceProxy()
			: base("CarpaServer/CarpaServer.Report.OperateLogService.ajax")
		{}
	
    	public void ClearOperateLog( WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("ClearOperateLog", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	

    	public void DeleteLog(String deleteCond, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("DeleteLog", new HashObject(new String[] { "deleteCond" }, new Object[] {  deleteCond}), onSuccess, null);
		}	

    	public void SaveSysData(String name, String value, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("SaveSysData", new HashObject(new String[] { "name", "value" }, new Object[] {  name, value}), onSuccess, null);
		}	
	}	
}

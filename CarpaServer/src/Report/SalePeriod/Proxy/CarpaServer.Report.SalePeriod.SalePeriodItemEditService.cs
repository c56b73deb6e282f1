/*
 * Client proxy for SalePeriodItemEditService. SaveHead yields an int through onSuccess. Save and
 * BeforeSave return no typed result, and each has a callback form and a handler-free form. Save
 * and SaveHead both send their object under the key "queryParams", while BeforeSave sends only an
 * int vchcode.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.SalePeriod.Proxy
{   
    public class SalePeriodItemEditServiceProxy : PageServiceProxy 
	{   
    	public SalePeriodItemEditServiceProxy()
			: base("CarpaServer/CarpaServer.Report.SalePeriod.SalePeriodItemEditService.ajax")
		{}
	
    	public void SaveHead(IHashObject queryParams, WebServiceSucceedEventHandler<int> onSuccess)
		{
			 
			base.Invoke<int>("SaveHead", new HashObject(new String[] { "queryParams" }, new Object[] {  queryParams}), onSuccess, null);
		}	

    	public void Save(IHashObject queryParams, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("Save", new HashObject(new String[] { "queryParams" }, new Object[] {  queryParams}), onSuccess, null);
		}	
    	/// <summary>
    	/// Handler-free form: it sends the same queryParams and returns nothing to the caller.
    	/// </summary>
    	public void Save(IHashObject queryParams)
		{
			 
			base.Invoke("Save", new HashObject(new String[] { "queryParams" }, new Object[] {  queryParams}));
		}	

    	public void BeforeSave(int vchcode, WebServiceSucceedEventHandler onSuccess)
		{
			 
			base.Invoke("BeforeSave", new HashObject(new String[] { "vchcode" }, new Object[] {  vchcode}), onSuccess, null);
		}	
    	public void BeforeSave(int vchcode)
		{
			 
			base.Invoke("BeforeSave", new HashObject(new String[] { "vchcode" }, new Object[] {  vchcode}));
		}	
	}	
}

/*
 * Client proxy for AccountTreeModifyService with one call, ExsitName. It sends mode, name and id
 * as strings and yields a Boolean, either to onSuccess or as the return value of the overload
 * without a handler.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy
{   
    public class AccountTreeModifyServiceProxy : PageServiceProxy 
	{   
    	public AccountTreeModifyServiceProxy()
			: base("CarpaServer/CarpaServer.Report.finance.AccountTreeModifyService.ajax")
		{}
	
    	public void ExsitName(String mode, String name, String id, WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			 
			base.Invoke<Boolean>("ExsitName", new HashObject(new String[] { "mode", "name", "id" }, new Object[] {  mode, name, id}), onSuccess, null);
		}	
    	public Boolean ExsitName(String mode, String name, String id)
		{
			 
			return base.Invoke<Boolean>("ExsitName", new HashObject(new String[] { "mode", "name", "id" }, new Object[] {  mode, name, id}));
		}	
	}	
}

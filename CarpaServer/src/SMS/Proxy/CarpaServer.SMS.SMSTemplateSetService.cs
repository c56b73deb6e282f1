/*
 * Client proxy for SMSTemplateSetService. LoadSMSTemplateSet takes no arguments and yields an
 * IList. SaveSMSTemplate sends the ints isSet and ID with the setMessage string and yields an int.
 * Each call has an onSuccess form that passes null as its last argument and a form that returns
 * the result directly.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.SMS.Proxy
{   
    public class SMSTemplateSetServiceProxy : PageServiceProxy 
	{   
    	public SMSTemplateSetServiceProxy()
			: base("CarpaServer/CarpaServer.SMS.SMSTemplateSetService.ajax")
		{}
	
    	public void LoadSMSTemplateSet( WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
		{
			 
			base.Invoke<System.Collections.IList>("LoadSMSTemplateSet", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	
    	public System.Collections.IList LoadSMSTemplateSet()
		{
			 
			return base.Invoke<System.Collections.IList>("LoadSMSTemplateSet", new HashObject(new String[] { }, new Object[] {  }));
		}	

    	public void SaveSMSTemplate(int isSet, String setMessage, int ID, WebServiceSucceedEventHandler<int> onSuccess)
		{
			 
			base.Invoke<int>("SaveSMSTemplate", new HashObject(new String[] { "isSet", "setMessage", "ID" }, new Object[] {  isSet, setMessage, ID}), onSuccess, null);
		}	
    	/// <summary>
    	/// The key array lists isSet, setMessage and ID in the same order as the value array, so
    	/// both must change together.
    	/// </summary>
    	public int SaveSMSTemplate(int isSet, String setMessage, int ID)
		{
			 
			return base.Invoke<int>("SaveSMSTemplate", new HashObject(new String[] { "isSet", "setMessage", "ID" }, new Object[] {  isSet, setMessage, ID}));
		}	
	}	
}

/*
 * Client proxy for FixedMinusListService on the report base class. It adds DelFixedMinus, which
 * sends a parameter object under the key "parms", and CheckFixedFixedMinus, which sends one
 * FixedMinusID string and yields a Boolean.
 */
using System;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{   
    public class FixedMinusListServiceProxy : ReportPageServiceProxy 
	{   
    	public FixedMinusListServiceProxy()
			: base("CarpaServer/CarpaServer.Report.FixedMinusListService.ajax")
		{}
	
    	/// <summary>
    	/// Only a callback form exists, and the IHashObject result reaches onSuccess.
    	/// </summary>
    	public void DelFixedMinus(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("DelFixedMinus", new HashObject(new String[] { "parms" }, new Object[] {  parms}), onSuccess, null);
		}	

    	public void CheckFixedFixedMinus(String FixedMinusID, WebServiceSucceedEventHandler<Boolean> onSuccess)
		{
			 
			base.Invoke<Boolean>("CheckFixedFixedMinus", new HashObject(new String[] { "FixedMinusID" }, new Object[] {  FixedMinusID}), onSuccess, null);
		}	
    	/// <summary>
    	/// Same check as above, but it returns the Boolean from Invoke rather than passing it to
    	/// onSuccess.
    	/// </summary>
    	public Boolean CheckFixedFixedMinus(String FixedMinusID)
		{
			 
			return base.Invoke<Boolean>("CheckFixedFixedMinus", new HashObject(new String[] { "FixedMinusID" }, new Object[] {  FixedMinusID}));
		}	
	}	
}

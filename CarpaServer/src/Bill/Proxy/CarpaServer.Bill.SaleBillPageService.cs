/*
 * Client proxy for SaleBillPageService, built on BaseBillServiceProxy rather than
 * PageServiceProxy. Each call packs its arguments into a HashObject keyed by parameter name and
 * invokes the remote method with that name. The callback overloads pass null as the final
 * argument. GetCommissionJsCostPrice also has an overload that returns the Decimal directly.
 */
using System;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Bill.Proxy
{   
    public class SaleBillPageServiceProxy : BaseBillServiceProxy 
	{   
    	public SaleBillPageServiceProxy()
			: base("CarpaServer/CarpaServer.Bill.SaleBillPageService.ajax")
		{}
	
    	public void GetArAp(String btypeid, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			 
			base.Invoke<IHashObject>("GetArAp", new HashObject(new String[] { "btypeid" }, new Object[] {  btypeid}), onSuccess, null);
		}	

    	public void GetDefaultAtypeLimitSaleFee( WebServiceSucceedEventHandler<String> onSuccess)
		{
			 
			base.Invoke<String>("GetDefaultAtypeLimitSaleFee", new HashObject(new String[] { }, new Object[] {  }), onSuccess, null);
		}	

    	public void GetCommissionJsCostPrice(String btypeid, String ptypeid, WebServiceSucceedEventHandler<Decimal> onSuccess)
		{
			 
			base.Invoke<Decimal>("GetCommissionJsCostPrice", new HashObject(new String[] { "btypeid", "ptypeid" }, new Object[] {  btypeid, ptypeid}), onSuccess, null);
		}	
    	/// <summary>
    	/// Handler-free form of the same call: it sends btypeid and ptypeid in the same order and
    	/// returns the Decimal from Invoke.
    	/// </summary>
    	public Decimal GetCommissionJsCostPrice(String btypeid, String ptypeid)
		{
			 
			return base.Invoke<Decimal>("GetCommissionJsCostPrice", new HashObject(new String[] { "btypeid", "ptypeid" }, new Object[] {  btypeid, ptypeid}));
		}	
	}	
}

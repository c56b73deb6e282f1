/*
 * Client methods for an endpoint that works on bills. It derives from ReportPageServiceProxy, not
 * PageServiceProxy, but builds calls the same way: the arguments go into a HashObject under their
 * key strings and are passed to the inherited Invoke. Each operation has a callback form and a
 * returning form.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;

namespace CarpaServer.Report.Proxy
{
	public class OperateBillServiceProxy : ReportPageServiceProxy
	{
public OperateBillServiceProxy() : base("CarpaServer/CarpaServer.Report.OperateBillService.ajax") { }
		/// <summary>
		/// vchcode is a string here but an int in GetSgenerate, so callers must pass the type each
		/// method declares.
		/// </summary>
		public void DeleteBill(string vchcode, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("DeleteBill", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
		}
		public void DeleteBill(string vchcode)
		{
			Invoke("DeleteBill", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
		}
		public void ErpBakdly(IHashObject param, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("ErpBakdly", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
		}
		public int ErpBakdly(IHashObject param)
		{
			return Invoke<int>("ErpBakdly", new HashObject(new string[] { "param" }, new object[] { param }));
		}
		/// <summary>
		/// Sends two keys, the string vchcode and the int vchtype, paired by index across the two
		/// arrays.
		/// </summary>
		public void UpdateBillPost(string vchcode, int vchtype, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("UpdateBillPost", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }), onSuccess, null);
		}
		public bool UpdateBillPost(string vchcode, int vchtype)
		{
			return Invoke<bool>("UpdateBillPost", new HashObject(new string[] { "vchcode", "vchtype" }, new object[] { vchcode, vchtype }));
		}
		/// <summary>
		/// The list is nested whole under "lists", next to the ktypeid string.
		/// </summary>
		public void UpdateMoneInfo(IList lists, string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("UpdateMoneInfo", new HashObject(new string[] { "lists", "ktypeid" }, new object[] { lists, ktypeid }), onSuccess, null);
		}
		public bool UpdateMoneInfo(IList lists, string ktypeid)
		{
			return Invoke<bool>("UpdateMoneInfo", new HashObject(new string[] { "lists", "ktypeid" }, new object[] { lists, ktypeid }));
		}
		/// <summary>
		/// Takes vchcode as an int, unlike the string used by DeleteBill and UpdateBillPost, and
		/// yields a string.
		/// </summary>
		public void GetSgenerate(int vchcode, WebServiceSucceedEventHandler<string> onSuccess)
		{
			Invoke<string>("GetSgenerate", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
		}
		public string GetSgenerate(int vchcode)
		{
			return Invoke<string>("GetSgenerate", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
		}
	}
}

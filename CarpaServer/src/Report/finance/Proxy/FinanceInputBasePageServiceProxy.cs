/*
 * Proxy for the finance input page service, covering multi-column lookups and query conditions:
 * list and check multi-columns, read conditions, run Ischeckdel, save a condition and delete one
 * by id. Most calls have a callback overload and a direct overload that returns the value.
 * GetMultiCol and GetConditions exist only in callback form.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.finance.Proxy
{
	/// <summary>
	/// FinanceInputBasePageService 的摘要说明
	/// </summary>
	public class FinanceInputBasePageServiceProxy : PageServiceProxy
	{

		public FinanceInputBasePageServiceProxy()
			: base("CarpaServer/CarpaServer.Report.finance.FinanceInputBasePageService.ajax")
		{
		}
		
		public void GetMultiCol(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetMultiCol", new HashObject(), onSuccess, null);
		}

		public void CheckMultiCol(string MultiColID, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			this.Invoke<bool>("CheckMultiCol", new HashObject(new string[] { "MultiColID" }, MultiColID), onSuccess, null);
		}

		public bool CheckMultiCol(string MultiColID)
		{
			return this.Invoke<bool>("CheckMultiCol", new HashObject(new string[] { "MultiColID" }, MultiColID));
		}

		public void GetConditionName(string mode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			// Despite its name this returns an int, not a name string.
			this.Invoke<int>("GetConditionName", new HashObject(new string[] { "mode" }, mode), onSuccess, null);
		}

		public int GetConditionName(string mode)
		{
			return this.Invoke<int>("GetConditionName", new HashObject(new string[] { "mode" }, mode));
		}

		public void GetConditions(string mode, WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetConditions", new HashObject(new string[] { "mode" }, mode), onSuccess, null);
		}

		public void Ischeckdel(string mode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			// The two keys, mode then typeid, are matched by position to the two values; for
			// example ("A", "7") goes out as mode=A, typeid=7.
			this.Invoke<bool>("Ischeckdel", new HashObject(new string[]
						{
							"mode",
							"typeid"
						},
						mode,
						typeid), onSuccess, null);
		}

		public bool Ischeckdel(string mode, string typeid)
		{
			return this.Invoke<bool>("Ischeckdel", new HashObject(new string[]
						{
							"mode",
							"typeid"
						},
						mode,
						typeid));
		}

		public void SaveCondition(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			this.Invoke<IHashObject>("SaveCondition", new HashObject(new string[] { "parms" }, parms), onSuccess, null);
		}

		public IHashObject SaveCondition(IHashObject parms)
		{
			return this.Invoke<IHashObject>("SaveCondition", new HashObject(new string[] { "parms" }, parms));
		}

		public void DelCondition(int cndid, WebServiceSucceedEventHandler onSuccess)
		{
			// cndid goes out as an int under the key "cndid". Because this uses the untyped
			// Invoke, onSuccess receives no value.
			this.Invoke("DelCondition", new HashObject(new string[] { "cndid" }, cndid), onSuccess, null);
		}

		public void DelCondition(int cndid)
		{
			// Direct form of DelCondition; with no result to return, it is void like the callback
			// form.
			this.Invoke("DelCondition", new HashObject(new string[] { "cndid" }, cndid));
		}

	}
}

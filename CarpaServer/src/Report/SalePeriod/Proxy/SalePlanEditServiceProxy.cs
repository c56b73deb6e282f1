/*
 * Client calls for a remote sale-plan editing service. The saving methods send their IHashObject
 * under the key queryParams. Apart from SaveHead, they use the non-generic Invoke, so they yield
 * no result, while the lookup methods return a bool, int or string. Plan codes travel as the
 * string vchCode in the lookups but as the int vchcode in BeforeSave, and the two key spellings
 * also differ in case.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.SalePeriod.Proxy{
	public class SalePlanEditServiceProxy : Carpa.Net.PageServiceProxy
	{
		public SalePlanEditServiceProxy()
			: base("CarpaServer/CarpaServer.Report.SalePeriod.SalePlanEditService.ajax")
		{
		}
		
		/// <summary>
		/// Only a callback form exists, and unlike Save it reports an int result through onSuccess.
		/// </summary>
		public void SaveHead(IHashObject queryParams, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("SaveHead", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
		}

		/// <summary>
		/// The overload below, without onSuccess, returns void, so callers get no value back from
		/// it.
		/// </summary>
		public void Save(IHashObject queryParams, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("Save", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
		}

        public void Save(IHashObject queryParams)
        {
            Invoke("Save", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }));
        }
		
		public void SaveSalePlanPeriodAmount(IHashObject queryParams, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("SaveSalePlanPeriodAmount", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }), onSuccess, null);
		}

		public void SaveSalePlanPeriodAmount(IHashObject queryParams)
		{
			Invoke("SaveSalePlanPeriodAmount", new HashObject(new string[] { "queryParams" }, new object[] { queryParams }));
		}
		
		/// <summary>
		/// BeforeSave sends vchcode as an int, while the lookups below send vchCode as a string.
		/// The key strings differ in case as well as in type.
		/// </summary>
		public void BeforeSave(int vchcode, WebServiceSucceedEventHandler onSuccess)
		{
			Invoke("BeforeSave", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }), onSuccess, null);
		}

		public void BeforeSave(int vchcode)
		{
			Invoke("BeforeSave", new HashObject(new string[] { "vchcode" }, new object[] { vchcode }));
		}
		
		/// <summary>
		/// vchCode is a string here, and the bool answer is either returned or passed to onSuccess.
		/// </summary>
		public void CheckSalePlanGroupExist(string vchCode, WebServiceSucceedEventHandler<bool> onSuccess)
		{
			Invoke<bool>("CheckSalePlanGroupExist", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }), onSuccess, null);
		}

		public bool CheckSalePlanGroupExist(string vchCode)
		{
			return Invoke<bool>("CheckSalePlanGroupExist", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }));
		}
		
		/// <summary>
		/// The key here is Id with a capital I. The result is a string, delivered to onSuccess or
		/// returned.
		/// </summary>
		public void GetDtypeIdOfEmp(string Id, WebServiceSucceedEventHandler<string> onSuccess)
		{
			Invoke<string>("GetDtypeIdOfEmp", new HashObject(new string[] { "Id" }, new object[] { Id }), onSuccess, null);
		}

		public string GetDtypeIdOfEmp(string Id)
		{
			return Invoke<string>("GetDtypeIdOfEmp", new HashObject(new string[] { "Id" }, new object[] { Id }));
		}
		
		public void GetSalePeriodItemCount(string vchCode, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("GetSalePeriodItemCount", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }), onSuccess, null);
		}

		public int GetSalePeriodItemCount(string vchCode)
		{
			return Invoke<int>("GetSalePeriodItemCount", new HashObject(new string[] { "vchCode" }, new object[] { vchCode }));
		}
		
		/// <summary>
		/// Four strings go out in the order vchCode, typeID, saleType, salePlanVchCode, and a
		/// string comes back. The two overloads must keep identical key lists.
		/// </summary>
		public void CheckSalePlanBaseInfoExist(string vchCode, string typeID, string saleType, string salePlanVchCode, WebServiceSucceedEventHandler<string> onSuccess)
		{
            Invoke<string>("CheckSalePlanBaseInfoExist", new HashObject(new string[] { "vchCode", "typeID", "saleType", "salePlanVchCode" }, new object[] { vchCode, typeID, saleType, salePlanVchCode }), onSuccess, null);
		}

        public string CheckSalePlanBaseInfoExist(string vchCode, string typeID, string saleType, string salePlanVchCode)
		{
            return Invoke<string>("CheckSalePlanBaseInfoExist", new HashObject(new string[] { "vchCode", "typeID", "saleType", "salePlanVchCode" }, new object[] { vchCode, typeID, saleType, salePlanVchCode }));
		}
	}
}

/*
 * Provides the remote calls for one page: loading its data and grid sources, checking whether a
 * price type id exists, saving and returning. Each method names the operation as a string and
 * sends its arguments in a HashObject. IsExistPRTypeId, GetgridDataSource and GetRgrid also have
 * an overload without a callback that returns the result directly.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Other.Proxy
{
	public class XwPPriceOrderSetFrmServiceProxy : PageServiceProxy
	{
		public XwPPriceOrderSetFrmServiceProxy() : base("CarpaServer/CarpaServer.Other.XwPPriceOrderSetFrmService.ajax") 
		{
		}

		public void GetData(
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			// GetData takes no arguments, so the HashObject it sends is empty.
			Invoke<IList>("GetData", 
				new HashObject(), 
				onSuccess, null);
		}

		public void IsExistPRTypeId(
			string prtypeid, 
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			Invoke<bool>("IsExistPRTypeId", 
				new HashObject(new string[]{"prtypeid"}, new object[]{prtypeid}), 
				onSuccess, null);
		}

		public bool IsExistPRTypeId(
			string prtypeid
		)
		{
			return Invoke<bool>("IsExistPRTypeId", 
				new HashObject(new string[]{"prtypeid"}, new object[]{prtypeid}));
		}

		public void GetgridDataSource(
			string typeid, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			Invoke<IList>("GetgridDataSource", 
				new HashObject(new string[]{"typeid"}, new object[]{typeid}), 
				onSuccess, null);
		}

		public IList GetgridDataSource(
			string typeid
		)
		{
			return Invoke<IList>("GetgridDataSource", 
				new HashObject(new string[]{"typeid"}, new object[]{typeid}));
		}

		public void Return(
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			Invoke<bool>("Return", 
				new HashObject(), 
				onSuccess, null);
		}

		public void Save(
			IList result, 
			string delete, 
			WebServiceSucceedEventHandler<bool> onSuccess
		) 
		{
			// The list and the delete string go under the keys "result" and "delete"; if only one
			// of the two arrays were reordered, each value would be sent under the wrong key.
			Invoke<bool>("Save", 
				new HashObject(new string[]{"result","delete"}, new object[]{result,delete}), 
				onSuccess, null);
		}

		public void GetRgrid(
			string cMode, 
			string typeid, 
			WebServiceSucceedEventHandler<IList> onSuccess
		) 
		{
			// cMode and typeid keep the same order in both arrays; this call and the returning
			// overload below build identical requests.
			Invoke<IList>("GetRgrid", 
				new HashObject(new string[]{"cMode","typeid"}, new object[]{cMode,typeid}), 
				onSuccess, null);
		}

		public IList GetRgrid(
			string cMode, 
			string typeid
		)
		{
			return Invoke<IList>("GetRgrid", 
				new HashObject(new string[]{"cMode","typeid"}, new object[]{cMode,typeid}));
		}
	}
}

/*
 * Proxy for GetRetailService, built on ReportPageServiceProxy. It offers three argument-free
 * calls, GetAtypeCount, GetAtype and GetAtypeTop150, each in a callback form and a blocking form.
 * Every one of these calls passes an empty HashObject to Invoke.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Carpa.Net;
using Carpa.Collections;
namespace CarpaServer.Report.Proxy
{
	public class GetRetailServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy
	{
		public GetRetailServiceProxy(): base("CarpaServer/CarpaServer.Report.GetRetailService.ajax"){}

		public void GetAtypeCount(WebServiceSucceedEventHandler<int> onSuccess)
		{
			this.Invoke("GetAtypeCount",new HashObject(),onSuccess);
		}
		public int GetAtypeCount()
		{
			return this.Invoke<Int32>("GetAtypeCount",new HashObject());
		}

		public void GetAtype(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetAtype",new HashObject(),onSuccess);
		}
		public IList GetAtype()
		{
			return this.Invoke<IList>("GetAtype",new HashObject());
		}

		/// <summary>
		/// Uses the same empty argument set as GetAtype, and only the remote method name differs,
		/// so which rows come back is decided entirely by the service.
		/// </summary>
		public void GetAtypeTop150(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke("GetAtypeTop150",new HashObject(),onSuccess);
		}
		public IList GetAtypeTop150()
		{
			return this.Invoke<IList>("GetAtypeTop150",new HashObject());
		}

	}
}

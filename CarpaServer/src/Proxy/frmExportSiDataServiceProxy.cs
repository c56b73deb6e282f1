/*
 * Report-page proxy for frmExportSiDataService, built on BaseReportPageServiceProxy rather than
 * the plain page proxy. It adds a delete call keyed by a menu id and a no-argument GetDataSource
 * that returns a list.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Net;
using CarpaServer.Report;

namespace CarpaServer.Proxy
{
	public class frmExportSiDataServiceProxy : AllaLia.Report.Proxy.BaseReportPageServiceProxy
	{
		public frmExportSiDataServiceProxy()
			: base("CarpaServer/CarpaServer.frmExportSiDataService.ajax")
		{
		}
		#region 删除菜单信息
		/// <summary>
		/// 删除菜单信息
		/// </summary>
		public void DeleteMenDInfo(string menID, WebServiceSucceedEventHandler<IHashObject> onSuccess)
		{
			// The id goes out under the key "menID" exactly as spelled here.
			this.Invoke<IHashObject>("DeleteMenDInfo", new HashObject(new string[] { "menID" }, menID), onSuccess, null);
		}
		#endregion


		#region 数据来源
		/// <summary>
		/// 数据来源
		/// </summary>
		public void GetDataSource(WebServiceSucceedEventHandler<IList> onSuccess)
		{
			this.Invoke<IList>("GetDataSource", new HashObject(), onSuccess, null);
		}
		#endregion
	}

}

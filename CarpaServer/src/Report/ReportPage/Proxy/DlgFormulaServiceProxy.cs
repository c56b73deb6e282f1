/*
 * Sends one sql string to the remote ExecSql method under the key sql. The int result is either
 * returned or delivered to onSuccess, and the text is passed on unchanged.
 */
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.ReportPage.Proxy{
	public class DlgFormulaServiceProxy : Carpa.Net.PageServiceProxy
	{
		public DlgFormulaServiceProxy()
			: base("CarpaServer/CarpaServer.Report.ReportPage.DlgFormulaService.ajax")
		{
		}
		
		public void ExecSql(string sql, WebServiceSucceedEventHandler<int> onSuccess)
		{
			Invoke<int>("ExecSql", new HashObject(new string[] { "sql" }, new object[] { sql }), onSuccess, null);
		}

		public int ExecSql(string sql)
		{
			return Invoke<int>("ExecSql", new HashObject(new string[] { "sql" }, new object[] { sql }));
		}
	}
}

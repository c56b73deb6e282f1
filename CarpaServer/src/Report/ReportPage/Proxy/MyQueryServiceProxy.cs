/*
 * Sends a Checkbasecnt check and three JxcGroup queries to the remote query service. The three
 * JxcGroup methods send the same shape, obj under the key "obj". They differ only in the operation
 * name and in the type Invoke is asked to produce: IList, IHashObject or int. Each operation has
 * callback and blocking forms.
 */
namespace CarpaServer.Report.ReportPage.Proxy {
	using System.Collections;
	using System.Collections.Generic;
	using Carpa.Collections;
	using Carpa.Net;

	/// <summary>
	/// MyQueryService 的代理
	/// </summary>
	/// <remarks>此文档由工具自动生成，请不要修改其中的代码！</remarks>
	public class MyQueryServiceProxy : PageServiceProxy {

		/// <summary>
		/// 初始化 MyQueryServiceProxy 类的新实例
		/// </summary>
		public MyQueryServiceProxy() : base("CarpaServer/CarpaServer.Report.ReportPage.MyQueryService.ajax") {
		}

		public void Checkbasecnt(string cmode, string ktypeid, WebServiceSucceedEventHandler<bool> onSuccess) {
			// The two arguments go as two keys, "cmode" and "ktypeid", paired with their values by
			// position in the arrays.
			base.Invoke<bool>("Checkbasecnt", new HashObject(new string[] { "cmode", "ktypeid" }, new object[] { cmode, ktypeid }), onSuccess, null);
		}

		public bool Checkbasecnt(string cmode, string ktypeid) {
			return base.Invoke<bool>("Checkbasecnt", new HashObject(new string[] { "cmode", "ktypeid" }, new object[] { cmode, ktypeid }));
		}

		public void JxcGroupDataTable(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess) {
			// The type argument given to Invoke sets the result type the caller receives. The
			// request built here is the same as for JxcGroupIHashObject and JxcGroupInt apart from
			// the operation string.
			base.Invoke<IList>("JxcGroupDataTable", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public IList JxcGroupDataTable(IHashObject obj) {
			return base.Invoke<IList>("JxcGroupDataTable", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}

		public void JxcGroupIHashObject(IHashObject obj, WebServiceSucceedEventHandler<IHashObject> onSuccess) {
			base.Invoke<IHashObject>("JxcGroupIHashObject", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		public IHashObject JxcGroupIHashObject(IHashObject obj) {
			return base.Invoke<IHashObject>("JxcGroupIHashObject", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}

		public void JxcGroupInt(IHashObject obj, WebServiceSucceedEventHandler<int> onSuccess) {
			base.Invoke<int>("JxcGroupInt", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
		}

		/// <summary>
		/// The result is an int, a value type, so the blocking form cannot hand back null.
		/// </summary>
		public int JxcGroupInt(IHashObject obj) {
			return base.Invoke<int>("JxcGroupInt", new HashObject(new string[] { "obj" }, new object[] { obj }));
		}
	}
}

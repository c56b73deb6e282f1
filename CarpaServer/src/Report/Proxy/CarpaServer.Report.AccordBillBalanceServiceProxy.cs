/*
 * Wraps remote report calls at the AccordBillBalanceService .ajax path. Each call returns an IList
 * and sends queryParams under the key "queryParams" through the Invoke inherited from
 * AllaLia.Report.Proxy.BaseReportPageServiceProxy. DoQuery has only a callback form, while the
 * other calls also have a form that returns the list.
 */
namespace CarpaServer.Report.Proxy
{
	using Carpa.Net;
    using System.Collections;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class AccordBillBalanceServiceProxy : AllaLia.Report.Proxy.BaseReportPageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public AccordBillBalanceServiceProxy() : base("CarpaServer/CarpaServer.Report.AccordBillBalanceService.ajax") {
        }
        /// <summary>
        /// 调用方法 DoQuery。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void DoQuery(Carpa.Collections.IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess) {
            // DoQuery has no returning overload, so its results arrive only through onSuccess.
            this.Invoke<IList>("DoQuery", new Carpa.Collections.HashObject(new string[] { "queryParams" }, new object[]{
			    queryParams}), onSuccess);
        }

        /// <summary>
        /// 调用方法 GetDetailAccordBillBalance。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void GetDetailAccordBillBalance(Carpa.Collections.IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess) {
            // Sends queryParams under "queryParams"; the IList reply is handed to onSuccess.
            this.Invoke<IList>("GetDetailAccordBillBalance", new Carpa.Collections.HashObject(new string[] { "queryParams" }, new object[]{
			    queryParams}), onSuccess);
        }
        /// <summary>
        /// 调用方法 GetDetailAccordBillBalance。
        /// </summary>
        public IList GetDetailAccordBillBalance(Carpa.Collections.IHashObject queryParams) {
            return this.Invoke<IList>("GetDetailAccordBillBalance", new Carpa.Collections.HashObject(new string[] { "queryParams" }, new object[]{
			    queryParams}));
        }

        /// <summary>
        /// 调用方法 FilterChange。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void FilterChange(IList dt, Carpa.Collections.IHashObject queryParams, WebServiceSucceedEventHandler<IList> onSuccess) {
            // FilterChange sends two values: the list dt under "dt" and queryParams under
            // "queryParams". They are in matching order in both arrays, so changing one array
            // means changing the other.
            this.Invoke<IList>("FilterChange", new Carpa.Collections.HashObject(new string[] { "dt", "queryParams" }, new object[]{
			    dt, queryParams}), onSuccess);
        }
        /// <summary>
        /// 调用方法 FilterChange。
        /// </summary>
        public IList FilterChange(IList dt, Carpa.Collections.IHashObject queryParams) {
            // Returns the IList from the remote FilterChange call.
            return this.Invoke<IList>("FilterChange", new Carpa.Collections.HashObject(new string[] { "dt", "queryParams" }, new object[]{
			    dt, queryParams}));
        }

    }
}

/*
 * Wraps the remote calls of the FormulaSetService endpoint named in the base constructor. Each
 * call is offered twice: once handing its result to onSuccess and once returning it. Arguments
 * travel in a HashObject keyed by parameter name, and the generic argument of Invoke fixes the
 * result type.
 */
namespace CarpaServer.Report.Proxy
{
	using Carpa.Net;
    using System.Collections;

    /// <summary>
    /// Service反射代理。
    /// </summary>
    public class FormulaSetServiceProxy : Carpa.Net.PageServiceProxy { 
	    /// <summary>
	    /// 构造方法。
	    /// </summary>
	    public FormulaSetServiceProxy() : base("CarpaServer/CarpaServer.Report.FormulaSetService.ajax") {
        }
        /// <summary>
        /// 调用方法 GetPriceType。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void GetPriceType(string rtypeid, WebServiceSucceedEventHandler<string> onSuccess) {
            // rtypeid is sent under the key "rtypeid"; the string result goes to onSuccess.
            this.Invoke<string>("GetPriceType", new Carpa.Collections.HashObject(new string[] { "rtypeid" }, new object[]{
			    rtypeid}), onSuccess);
        }
        /// <summary>
        /// 调用方法 GetPriceType。
        /// </summary>
        public string GetPriceType(string rtypeid) {
            return this.Invoke<string>("GetPriceType", new Carpa.Collections.HashObject(new string[] { "rtypeid" }, new object[]{
			    rtypeid}));
        }

        /// <summary>
        /// 调用方法 GetDefPriceType。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void GetDefPriceType(int flag, WebServiceSucceedEventHandler<IList> onSuccess) {
            // flag is an int, so it is boxed into the object array before sending; the result
            // arrives as an untyped IList.
            this.Invoke<IList>("GetDefPriceType", new Carpa.Collections.HashObject(new string[] { "flag" }, new object[]{
			    flag}), onSuccess);
        }
        /// <summary>
        /// 调用方法 GetDefPriceType。
        /// </summary>
        public IList GetDefPriceType(int flag) {
            return this.Invoke<IList>("GetDefPriceType", new Carpa.Collections.HashObject(new string[] { "flag" }, new object[]{
			    flag}));
        }

        /// <summary>
        /// 调用方法 SelectMaxDate。
        /// </summary>
        /// <param name="onSuccess">调用成功处理程序。</param>
        public void SelectMaxDate(WebServiceSucceedEventHandler<string> onSuccess) {
            // Takes no arguments, so an empty HashObject is sent. The reply is read as a string
            // rather than a date type, so any parsing falls to the caller.
            this.Invoke<string>("SelectMaxDate", new Carpa.Collections.HashObject(), onSuccess);
        }
        /// <summary>
        /// 调用方法 SelectMaxDate。
        /// </summary>
        public string SelectMaxDate() {
            // Returns that string directly.
            return this.Invoke<string>("SelectMaxDate", new Carpa.Collections.HashObject());
        }

    }
}

/*
 * Client proxy for the fiscal period configuration service, exposing six server methods, each in
 * two forms: one passes the reply to a success callback, the other returns it directly from
 * Invoke. Both forms of a method send the same method name and argument hash, so changing a key or
 * a name means editing both overloads. Methods without arguments still send an empty HashObject.
 */
namespace CarpaServer.Finance.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System.Collections;

    public class FPeriodConfigServiceProxy : PageServiceProxy
    {
        public FPeriodConfigServiceProxy() : base("CarpaServer/CarpaServer.Finance.FPeriodConfigService.ajax")
        {
        }

        /// <summary>
        /// This is the callback form; the overload below returns the same IList from the returning
        /// Invoke&lt;IList&gt; instead.
        /// </summary>
        public void GetFPeriod(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetFPeriod", new HashObject(), onSuccess, null);
        }

        public IList GetFPeriod()
        {
            return base.Invoke<IList>("GetFPeriod", new HashObject());
        }

        public void CheckFixedDate(string enddate, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            base.Invoke<bool>("CheckFixedDate", new HashObject(new string[] { "enddate" }, new object[] { enddate }), onSuccess, null);
        }

        /// <summary>
        /// The end date is sent as a string, not a DateTime, so formatting it is left to the
        /// caller.
        /// </summary>
        public bool CheckFixedDate(string enddate)
        {
            return base.Invoke<bool>("CheckFixedDate", new HashObject(new string[] { "enddate" }, new object[] { enddate }));
        }

        /// <summary>
        /// The hash key is "Year" with a capital letter, matching the parameter name, unlike the
        /// lower- or camel-case keys used elsewhere.
        /// </summary>
        public void LoadFPeriod(string Year, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("LoadFPeriod", new HashObject(new string[] { "Year" }, new object[] { Year }), onSuccess, null);
        }

        public IList LoadFPeriod(string Year)
        {
            return base.Invoke<IList>("LoadFPeriod", new HashObject(new string[] { "Year" }, new object[] { Year }));
        }

        public void GetAC_InitPeriods(IHashObject obj, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetAC_InitPeriods", new HashObject(new string[] { "obj" }, new object[] { obj }), onSuccess, null);
        }

        public IList GetAC_InitPeriods(IHashObject obj)
        {
            return base.Invoke<IList>("GetAC_InitPeriods", new HashObject(new string[] { "obj" }, new object[] { obj }));
        }

        public void GetCurrentYearFromSql(WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetCurrentYearFromSql", new HashObject(), onSuccess, null);
        }

        public string GetCurrentYearFromSql()
        {
            return base.Invoke<string>("GetCurrentYearFromSql", new HashObject());
        }

        public void GetSysMonth(WebServiceSucceedEventHandler<string> onSuccess)
        {
            base.Invoke<string>("GetSysMonth", new HashObject(), onSuccess, null);
        }

        public string GetSysMonth()
        {
            return base.Invoke<string>("GetSysMonth", new HashObject());
        }
    }
}

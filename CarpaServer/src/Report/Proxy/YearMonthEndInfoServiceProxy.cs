/*
 * Proxy for the YearMonthEndInfoService, built on ReportPageServiceProxy. Both of its calls
 * deliver their result only through an onSuccess handler.
 */
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class YearMonthEndInfoServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public YearMonthEndInfoServiceProxy()
            : base("CarpaServer/CarpaServer.Report.YearMonthEndInfoService.ajax")
        { }

        public void GetMinYearPeriod(Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            // No arguments are sent, only an empty HashObject, and the result is an int.
            base.Invoke<int>("GetMinYearPeriod", new Carpa.Collections.HashObject(), onSuccess, null);
        }

        public void DeleteYearInfo(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            base.Invoke<Carpa.Collections.IHashObject>("DeleteYearInfo", new Carpa.Collections.HashObject(new string[] {
                "obj"}, new object[] {
                obj}), onSuccess, null);
        }
    }
}

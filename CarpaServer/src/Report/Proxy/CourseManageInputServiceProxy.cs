/*
 * Proxy for the CourseManageInputService with a single save call that sends four named values and
 * gets no typed result back.
 */
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class CourseManageInputServiceProxy : Carpa.Net.PageServiceProxy
    {
        public CourseManageInputServiceProxy()
            : base("CarpaServer/CarpaServer.Report.CourseManageInputService.ajax")
        { }

        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            // The two dates are passed as strings with no parsing or formatting here, and isCheck
            // is boxed into the object array.
            base.Invoke("SavaData", new Carpa.Collections.HashObject(new string[] {
                "isCheck",
                "etypeID",
                "beginDate",
                "endDate"}, new object[] {
                isCheck,
                etypeID,
                beginDate,
                endDate}), onSuccess, null);
        }
    }
}

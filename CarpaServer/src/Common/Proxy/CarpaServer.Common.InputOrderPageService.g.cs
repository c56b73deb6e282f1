namespace CarpaServer.Common.Proxy
{
    public class InputOrderPageServiceProxy : Carpa.Net.PageServiceProxy
    {
        public InputOrderPageServiceProxy() : base("CarpaServer/CarpaServer.Common.InputOrderPageService.ajax")
        {
        }
        public void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            string methodName = "SavaData";
            string[] paramNames = new string[] {
                "isCheck",
                "etypeID",
                "beginDate",
                "endDate"
};
            object[] paramValues = new object[] {
                isCheck,
                etypeID,
                beginDate,
                endDate
};
            base.Invoke(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

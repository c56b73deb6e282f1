namespace CarpaServer.Crm.Proxy
{
    public class CrmScheduleSummaryServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public CrmScheduleSummaryServiceProxy() : base("CarpaServer/CarpaServer.Crm.CrmScheduleSummaryService.ajax")
        {
        }
        public void ModifySchedule(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "ModifySchedule";
            string[] paramNames = new string[] {
                "param"
};
            object[] paramValues = new object[] {
                param
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

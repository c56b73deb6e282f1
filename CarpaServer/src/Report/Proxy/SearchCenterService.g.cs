namespace CarpaServer.Report.Proxy
{
    public class SearchCenterServiceProxy : Carpa.Net.PageServiceProxy
    {
        public SearchCenterServiceProxy() : base("CarpaServer/CarpaServer.Report.SearchCenterService.ajax")
        {
        }
        public void GetTreeData(int type, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "GetTreeData";
            string[] paramNames = new string[] {
                "type"
};
            object[] paramValues = new object[] {
                type
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void GetGrid(string reportname, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            string methodName = "GetGrid";
            string[] paramNames = new string[] {
                "reportname"
};
            object[] paramValues = new object[] {
                reportname
};
            base.Invoke<System.Collections.IList>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

namespace CarpaServer.Other.Proxy
{
    public class GoodsMultiCodeManageListServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public GoodsMultiCodeManageListServiceProxy() : base("CarpaServer/CarpaServer.Other.GoodsMultiCodeManageListService.ajax")
        {
        }
        public void UpdatePcode(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            string methodName = "UpdatePcode";
            string[] paramNames = new string[] {
                "obj"
};
            object[] paramValues = new object[] {
                obj
};
            base.Invoke<bool>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

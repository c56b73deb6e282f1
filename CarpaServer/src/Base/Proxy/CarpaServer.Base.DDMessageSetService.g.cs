namespace CarpaServer.Base.Proxy
{
    public class DDMessageSetServiceProxy : Carpa.Net.PageServiceProxy
    {
        public DDMessageSetServiceProxy() : base("CarpaServer/CarpaServer.Base.DDMessageSetService.ajax")
        {
        }
        public void LoadDDMessageSet(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("LoadDDMessageSet", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        public System.Collections.IList LoadDDMessageSet()
        {
            return base.Invoke<System.Collections.IList>("LoadDDMessageSet", new Carpa.Collections.HashObject());
        }
        public void SaveDDMessageSet(int isSet, string setMessage, int ID, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "SaveDDMessageSet";
            string[] paramNames = new string[] {
                "isSet",
                "setMessage",
                "ID"
};
            object[] paramValues = new object[] {
                isSet,
                setMessage,
                ID
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public int SaveDDMessageSet(int isSet, string setMessage, int ID)
        {
            string methodName = "SaveDDMessageSet";
            string[] paramNames = new string[] {
                "isSet",
                "setMessage",
                "ID"
};
            object[] paramValues = new object[] {
                isSet,
                setMessage,
                ID
};
            return base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
    }
}

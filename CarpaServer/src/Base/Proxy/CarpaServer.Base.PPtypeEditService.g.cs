namespace CarpaServer.Base.Proxy
{
    public class PPtypeEditServiceProxy : Carpa.Net.PageServiceProxy
    {
        public PPtypeEditServiceProxy() : base("CarpaServer/CarpaServer.Base.PPtypeEditService.ajax")
        {
        }
        public void CanBeClass(string typeId, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "CanBeClass";
            string[] paramNames = new string[] {
                "typeId"
};
            object[] paramValues = new object[] {
                typeId
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void CheckBaseInfo(Carpa.Collections.IHashObject objCheck, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "CheckBaseInfo";
            string[] paramNames = new string[] {
                "objCheck"
};
            object[] paramValues = new object[] {
                objCheck
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void SavePPtypeDataCreate(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "SavePPtypeDataCreate";
            string[] paramNames = new string[] {
                "obj"
};
            object[] paramValues = new object[] {
                obj
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void SavePPtypeDataModify(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            string methodName = "SavePPtypeDataModify";
            string[] paramNames = new string[] {
                "obj"
};
            object[] paramValues = new object[] {
                obj
};
            base.Invoke(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

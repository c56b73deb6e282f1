namespace CarpaServer.Other.Proxy
{
    public class VipCardManageServiceProxy : Carpa.Net.PageServiceProxy
    {
        public VipCardManageServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCardManageService.ajax")
        {
        }
        public void GetVipCardLoadInfo(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("GetVipCardLoadInfo", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        public void VipCardSetState(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "VipCardSetState";
            string[] paramNames = new string[] {
                "obj"
};
            object[] paramValues = new object[] {
                obj
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void ChangeVipCardPassword(int cardId, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "ChangeVipCardPassword";
            string[] paramNames = new string[] {
                "cardId"
};
            object[] paramValues = new object[] {
                cardId
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void ClearVipCardPasswordCheck(int cardId, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            string methodName = "ClearVipCardPasswordCheck";
            string[] paramNames = new string[] {
                "cardId"
};
            object[] paramValues = new object[] {
                cardId
};
            base.Invoke(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void ClearVipCardPassWord(int cardId, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            string methodName = "ClearVipCardPassWord";
            string[] paramNames = new string[] {
                "cardId"
};
            object[] paramValues = new object[] {
                cardId
};
            base.Invoke(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void IsNotSaveMen(string menName, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            string methodName = "IsNotSaveMen";
            string[] paramNames = new string[] {
                "menName"
};
            object[] paramValues = new object[] {
                menName
};
            base.Invoke(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void IsExistInStore(string storeName, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            string methodName = "IsExistInStore";
            string[] paramNames = new string[] {
                "storeName"
};
            object[] paramValues = new object[] {
                storeName
};
            base.Invoke<bool>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void DelVipCardTypeInfo(int cardID, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            string methodName = "DelVipCardTypeInfo";
            string[] paramNames = new string[] {
                "cardID"
};
            object[] paramValues = new object[] {
                cardID
};
            base.Invoke(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

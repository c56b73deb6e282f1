namespace CarpaServer.Crm.Proxy
{
    public class FrmCrmScheduleServiceProxy : Carpa.Net.PageServiceProxy
    {
        public FrmCrmScheduleServiceProxy() : base("CarpaServer/CarpaServer.Crm.FrmCrmScheduleService.ajax")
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
        public void GetScheduleList(Carpa.Collections.IHashObject param, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "GetScheduleList";
            string[] paramNames = new string[] {
                "param"
};
            object[] paramValues = new object[] {
                param
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public Carpa.Collections.IHashObject GetScheduleList(Carpa.Collections.IHashObject param)
        {
            string methodName = "GetScheduleList";
            string[] paramNames = new string[] {
                "param"
};
            object[] paramValues = new object[] {
                param
};
            return base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
    }
}

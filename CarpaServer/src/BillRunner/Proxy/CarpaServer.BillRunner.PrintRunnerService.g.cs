namespace CarpaServer.BillRunner.Proxy
{
    public class PrintRunnerServiceProxy : Carpa.Net.PageServiceProxy
    {
        public PrintRunnerServiceProxy() : base("CarpaServer/CarpaServer.BillRunner.PrintRunnerService.ajax")
        {
        }
        public void ComparePrintNum(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "ComparePrintNum";
            string[] paramNames = new string[] {
                "data"
};
            object[] paramValues = new object[] {
                data
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public Carpa.Collections.IHashObject ComparePrintNum(Carpa.Collections.IHashObject data)
        {
            string methodName = "ComparePrintNum";
            string[] paramNames = new string[] {
                "data"
};
            object[] paramValues = new object[] {
                data
};
            return base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void GetCheckPrintNumBills(System.Collections.IList list, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            string methodName = "GetCheckPrintNumBills";
            string[] paramNames = new string[] {
                "list"
};
            object[] paramValues = new object[] {
                list
};
            base.Invoke<System.Collections.IList>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void GetVchAuditLevel(string vchtype, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "GetVchAuditLevel";
            string[] paramNames = new string[] {
                "vchtype"
};
            object[] paramValues = new object[] {
                vchtype
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public int GetVchAuditLevel(string vchtype)
        {
            string methodName = "GetVchAuditLevel";
            string[] paramNames = new string[] {
                "vchtype"
};
            object[] paramValues = new object[] {
                vchtype
};
            return base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void GetVchAuditNames(Carpa.Collections.IHashObject data, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "GetVchAuditNames";
            string[] paramNames = new string[] {
                "data"
};
            object[] paramValues = new object[] {
                data
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public Carpa.Collections.IHashObject GetVchAuditNames(Carpa.Collections.IHashObject data)
        {
            string methodName = "GetVchAuditNames";
            string[] paramNames = new string[] {
                "data"
};
            object[] paramValues = new object[] {
                data
};
            return base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void GetBtypePuserCode(Carpa.Collections.IHashObject list, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            string methodName = "GetBtypePuserCode";
            string[] paramNames = new string[] {
                "list"
};
            object[] paramValues = new object[] {
                list
};
            base.Invoke<System.Collections.IList>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public System.Collections.IList GetBtypePuserCode(Carpa.Collections.IHashObject list)
        {
            string methodName = "GetBtypePuserCode";
            string[] paramNames = new string[] {
                "list"
};
            object[] paramValues = new object[] {
                list
};
            return base.Invoke<System.Collections.IList>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void GetGatherBtypeTotalInfo(string btypeid, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "GetGatherBtypeTotalInfo";
            string[] paramNames = new string[] {
                "btypeid"
};
            object[] paramValues = new object[] {
                btypeid
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public Carpa.Collections.IHashObject GetGatherBtypeTotalInfo(string btypeid)
        {
            string methodName = "GetGatherBtypeTotalInfo";
            string[] paramNames = new string[] {
                "btypeid"
};
            object[] paramValues = new object[] {
                btypeid
};
            return base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void GetVipInfoOne(string vipcardid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            string methodName = "GetVipInfoOne";
            string[] paramNames = new string[] {
                "vipcardid"
};
            object[] paramValues = new object[] {
                vipcardid
};
            base.Invoke<System.Collections.IList>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public System.Collections.IList GetVipInfoOne(string vipcardid)
        {
            string methodName = "GetVipInfoOne";
            string[] paramNames = new string[] {
                "vipcardid"
};
            object[] paramValues = new object[] {
                vipcardid
};
            return base.Invoke<System.Collections.IList>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void GetIntegralDetail(string vchcode, string vchtype, Carpa.Net.WebServiceSucceedEventHandler<Carpa.Collections.IHashObject> onSuccess)
        {
            string methodName = "GetIntegralDetail";
            string[] paramNames = new string[] {
                "vchcode",
                "vchtype"
};
            object[] paramValues = new object[] {
                vchcode,
                vchtype
};
            base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public Carpa.Collections.IHashObject GetIntegralDetail(string vchcode, string vchtype)
        {
            string methodName = "GetIntegralDetail";
            string[] paramNames = new string[] {
                "vchcode",
                "vchtype"
};
            object[] paramValues = new object[] {
                vchcode,
                vchtype
};
            return base.Invoke<Carpa.Collections.IHashObject>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
        public void MakeQRCodeToFile(string content, string filename, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "MakeQRCodeToFile";
            string[] paramNames = new string[] {
                "content",
                "filename"
};
            object[] paramValues = new object[] {
                content,
                filename
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public int MakeQRCodeToFile(string content, string filename)
        {
            string methodName = "MakeQRCodeToFile";
            string[] paramNames = new string[] {
                "content",
                "filename"
};
            object[] paramValues = new object[] {
                content,
                filename
};
            return base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues));
        }
    }
}

namespace CarpaServer.Base.Proxy
{
    public class HHRestorDataBaseServiceProxy : Carpa.Net.PageServiceProxy
    {
        public HHRestorDataBaseServiceProxy() : base("CarpaServer/CarpaServer.Base.HHRestorDataBaseService.ajax")
        {
        }
        public void ReadBackupDataBaseInfo(Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            base.Invoke<System.Collections.IList>("ReadBackupDataBaseInfo", new Carpa.Collections.HashObject(), onSuccess, null);
        }
        public void FileDelete(string backupName, Carpa.Net.WebServiceSucceedEventHandler<bool> onSuccess)
        {
            string methodName = "FileDelete";
            string[] paramNames = new string[] {
                "backupName"
};
            object[] paramValues = new object[] {
                backupName
};
            base.Invoke<bool>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
        public void RestorDataBaseInfo(byte[] FileByte, bool isServerBackup, string dbName, Carpa.Net.WebServiceSucceedEventHandler<int> onSuccess)
        {
            string methodName = "RestorDataBaseInfo";
            string[] paramNames = new string[] {
                "FileByte",
                "isServerBackup",
                "dbName"
};
            object[] paramValues = new object[] {
                FileByte,
                isServerBackup,
                dbName
};
            base.Invoke<int>(methodName, new Carpa.Collections.HashObject(paramNames, paramValues), onSuccess, null);
        }
    }
}

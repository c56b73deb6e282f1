/*
 * Proxy with one call, GetLogs, which sends a control name and an int group id and passes the
 * resulting list to onSuccess.
 */
namespace CarpaServer.Custom.Proxy {
    using System.Collections;
    using Carpa.Collections;
    using Carpa.Net;
    
    
    public class CustomBaseInfoLogServiceProxy : Carpa.Net.PageServiceProxy {
        
        public CustomBaseInfoLogServiceProxy() : 
                base("CarpaServer/CarpaServer.Custom.CustomBaseInfoLogService.ajax") {
        }
        
        public void GetLogs(string controlname, int groupid, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess) {
            // Keys and values are written in matching order, so reordering one array without the
            // other would mispair controlname and groupid.
            this.Invoke<System.Collections.IList>("GetLogs", new Carpa.Collections.HashObject(new string[] {
                        "controlname",
                        "groupid"}, new object[] {
                        controlname,
                        groupid}), onSuccess, null);
        }
    }
}

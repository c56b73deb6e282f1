/*
 * Proxy for the BatchModifyService ajax path on the plain PageServiceProxy base. BatchModify sends
 * its argument under the key "obj" and yields an int. The callback overload passes the int to
 * onSuccess, and the other overload returns it directly.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.ReportPage.Proxy
{
    public class BatchModifyServiceProxy:PageServiceProxy
    {
        public BatchModifyServiceProxy():base("CarpaServer/CarpaServer.Report.ReportPage.BatchModifyService.ajax")
        {
        }

        public void BatchModify(IHashObject obj, WebServiceSucceedEventHandler< int > onSuccess)
        {
            Invoke < int >("BatchModify", new HashObject(new string[]{ 
                "obj"}, new object[]{
                obj
                }), onSuccess,null);
        }

        public int BatchModify(IHashObject obj)
        {
            return Invoke < int >("BatchModify", new HashObject(new string[]{ 
                "obj"}, new object[]{
                obj
                }));
        }
    }
}

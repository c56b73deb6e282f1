/*
 * Proxy for the FixedWorkloadService ajax path on the report page proxy base, exposing one save
 * operation. SaveFixedWorkload sends its argument under the key "param" and yields an IHashObject,
 * either through onSuccess or as the return value of the second overload.
 */
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class FixedWorkloadServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public FixedWorkloadServiceProxy():base("CarpaServer/CarpaServer.Report.FixedWorkloadService.ajax")
        {
        }

        public void SaveFixedWorkload(IHashObject param, WebServiceSucceedEventHandler< IHashObject > onSuccess)
        {
            Invoke < IHashObject >("SaveFixedWorkload", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        public IHashObject SaveFixedWorkload(IHashObject param)
        {
            return Invoke < IHashObject >("SaveFixedWorkload", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }));
        }
    }
}

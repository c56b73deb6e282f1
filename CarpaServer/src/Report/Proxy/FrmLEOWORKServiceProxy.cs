/*
 * Proxy for the FrmLEOWORKService ajax path on the report page proxy base, exposing one query.
 * QueryAtype sends its argument under the key "param" and yields an IList, either through
 * onSuccess or as the return value of the handler-free overload.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;

using Carpa.Net;
using Carpa.Collections;

namespace CarpaServer.Report.Proxy
{
    public class FrmLEOWORKServiceProxy:AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        public FrmLEOWORKServiceProxy():base("CarpaServer/CarpaServer.Report.FrmLEOWORKService.ajax")
        {
        }

        public void QueryAtype(IHashObject param, WebServiceSucceedEventHandler< IList > onSuccess)
        {
            Invoke < IList >("QueryAtype", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }), onSuccess,null);
        }

        public IList QueryAtype(IHashObject param)
        {
            return Invoke < IList >("QueryAtype", new HashObject(new string[]{ 
                "param"}, new object[]{
                param
                }));
        }
    }
}

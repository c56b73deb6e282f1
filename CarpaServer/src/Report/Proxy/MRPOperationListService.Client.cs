/*
 * Client proxy for MRPOperationListService, built on ReportPageServiceProxy rather than
 * PageServiceProxy. IsExistMrp and DeleteMrp each send one int under the key "vchcode". IsExistMrp
 * yields a Boolean, either to a handler or as a return value. DeleteMrp yields an Int32 to a
 * handler.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Report.Proxy
{
    public partial class MRPOperationListServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the MRPOperationListServiceProxy class.
        /// </summary>
        public MRPOperationListServiceProxy()
            : base("CarpaServer/CarpaServer.Report.MRPOperationListService.ajax")  
        {
        }

        public void IsExistMrp(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("IsExistMrp",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode),
                onSuccess);
        }
        /// <summary>
        /// Returns the Boolean from Invoke instead of using a handler; the request is the same as
        /// the overload above.
        /// </summary>
        public Boolean IsExistMrp(int vchcode)
        {
            return this.Invoke<System.Boolean>("IsExistMrp",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode));
        }
        /// <summary>
        /// Only a callback form exists; the Int32 result reaches onSuccess, and nothing in this
        /// proxy inspects it.
        /// </summary>
        public void DeleteMrp(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Int32> onSuccess)
        {
            this.Invoke<System.Int32>("DeleteMrp",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode),
                onSuccess);
        }
    }
}

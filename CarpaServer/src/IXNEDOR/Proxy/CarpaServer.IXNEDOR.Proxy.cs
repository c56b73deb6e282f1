/*
 * Client for the IXNEDOR manager ajax service, built on ReportPageServiceProxy rather than
 * PageServiceProxy. Each call sends one int under the key "xid" and expects an int back. DelXJInfo
 * and StopXJ exist only in callback form, while ChechXJ also has a direct overload.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using CarpaServer.Net;

namespace CarpaServer.IXNEDOR.Proxy
{
    public class IXNEDORManagerServiceProxy: AllaLia.Report.Proxy.ReportPageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the IXNEDORManagerServiceProxy class.
		/// </summary>
		public IXNEDORManagerServiceProxy() : base("CarpaServer/CarpaServer.IXNEDOR.IXNEDORManagerService.ajax")
		{}
        /// <summary>
        /// The int reply is handed to onSuccess unchanged; nothing here interprets it.
        /// </summary>
        public void DelXJInfo(int xid,WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("DelXJInfo",new HashObject(new String[]{ "xid"}, new Object[]{ xid}), onSuccess, null );
        }
		public void StopXJ(int xid,WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("StopXJ",new HashObject(new String[]{ "xid"}, new Object[]{ xid}), onSuccess, null );
        }
		public void ChechXJ(int xid,WebServiceSucceedEventHandler<int> onSuccess)
        {
            base.Invoke<int>("ChechXJ",new HashObject(new String[]{ "xid"}, new Object[]{ xid}), onSuccess, null );
        }

  		/// <summary>
  		/// Direct form of ChechXJ: returns the int from base.Invoke instead of using a callback.
  		/// </summary>
  		public int ChechXJ(int xid)
        {
            return base.Invoke<int>("ChechXJ",new HashObject(new String[]{ "xid"}, new Object[]{ xid}));
        }
    }

} // namespace CarpaServer.IXNEDOR.Proxy

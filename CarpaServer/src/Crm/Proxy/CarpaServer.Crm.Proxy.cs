/*
 * Two thin clients for Crm ajax services. CrmSelectServiceProxy fetches a list for a parameter
 * object, and CallBoardQryServiceProxy sends a SavaData request. Both turn their arguments into a
 * HashObject and pass it to base.Invoke with the operation name, and neither keeps any state.
 */
using System;
using Carpa.Net;
using Carpa.Collections;
using CarpaServer.Net;
using System.Collections;

namespace CarpaServer.Crm.Proxy
{
    /// <summary>
    /// 查找客户编码的代理
    /// </summary>
    public class CrmSelectServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the CrmSelectServiceProxy class.
		/// </summary>
		public CrmSelectServiceProxy() : base("CarpaServer/CarpaServer.Crm.CrmSelectService.ajax")
		{}
        /// <summary>
        /// The parameter object goes under "param", and the IList reply arrives through onSuccess.
        /// </summary>
        public void GetGuestList(IHashObject param, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke<IList>("GetGuestList", new HashObject(new string[] { "param" }, new object[] { param }), onSuccess, null);
        }

        public IList GetGuestList(IHashObject param)
        {
            return base.Invoke<IList>("GetGuestList", new HashObject(new string[] { "param" }, new object[] { param }));
        }
    }

    /// <summary>
    /// Only a callback form of SavaData exists here, so callers cannot get a direct result from
    /// this proxy.
    /// </summary>
    public class CallBoardQryServiceProxy: PageServiceProxy 
	{
		/// <summary>
		/// Initializes a new instance of the CallBoardQryServiceProxy class.
		/// </summary>
		public CallBoardQryServiceProxy() : base("CarpaServer/CarpaServer.Crm.CallBoardQryService.ajax")
		{}
        public void SavaData( bool isCheck, String etypeID, String beginDate, String endDate,WebServiceSucceedEventHandler onSuccess)
        {
            // isCheck is sent as a bool while both dates are passed as strings, so any date
            // formatting must happen before the call.
            base.Invoke("SavaData",new HashObject(new String[]{ "isCheck","etypeID","beginDate", "endDate" }, new Object[]{ isCheck, etypeID, beginDate, endDate}), onSuccess, null );
        }
    }

} // namespace CarpaServer.Crm.Proxy

/*
 * Proxy that sends one call, GetEtypeInfo, to the .ajax service path given to the base
 * constructor. It has only a callback form, so callers get the list through onSuccess rather than
 * as a return value.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Other.Proxy
{
    /// <summary>
    ///外包品目选择ServiceProxy类
    /// </summary>
    public partial class BusinessFlowSelectEServiceProxy : PageServiceProxy
    {
        /// <summary>
        ///外包品目选择构造函数 
        /// </summary> 
        public BusinessFlowSelectEServiceProxy() : base("CarpaServer/CarpaServer.Other.BusinessFlowSelectEService.ajax")
        {
        } 
        /// <summary>
        ///外包品目选择GetEtypeInfo方法
        /// </summary>
		public void GetEtypeInfo(string parid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // parid is sent under the key "parid". The key array and the value array pair by
            // position.
            Invoke<IList>("GetEtypeInfo", new HashObject(new string[]{"parid"}, new object[]{parid}), onSuccess, null);
        }    
    }
}

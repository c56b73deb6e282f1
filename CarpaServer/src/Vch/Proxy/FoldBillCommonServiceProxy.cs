/*
 * Report proxy that exposes LoadFoldBillDetails, both as a callback call and as a returning call,
 * against the .ajax service path given to the base constructor.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Vch.Proxy
{
    /// <summary>
    ///订制单展开ServiceProxy类
    /// </summary>
    public partial class FoldBillCommonServiceProxy : ReportPageServiceProxy
    {
        /// <summary>
        ///订制单展开构造函数 
        /// </summary> 
        public FoldBillCommonServiceProxy() : base("CarpaServer/CarpaServer.Vch.FoldBillCommonService.ajax")
        {
        } 
        /// <summary>
        ///订制单展开LoadFoldBillDetails方法
        /// </summary>
		public void LoadFoldBillDetails(IHashObject parameters, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // The caller's parameters map is sent whole under the key "parameters". The detail
            // rows arrive at onSuccess as an untyped IList.
            Invoke<IList>("LoadFoldBillDetails", new HashObject(new string[]{"parameters"}, new object[]{parameters}), onSuccess, null);
        }

        /// <summary>
        ///订制单展开LoadFoldBillDetails方法
        /// </summary>
		public IList LoadFoldBillDetails(IHashObject parameters)
        {
            // Returning form of the same call. It gives the IList from Invoke straight back to the
            // caller.
            return Invoke<IList>("LoadFoldBillDetails", new HashObject(new string[]{"parameters"}, new object[]{parameters}));
        }
    }
}

using Carpa.Collections;
using Carpa.Net;
using AllaLia.Report.Proxy;
using WebUserControl = System.Windows.Controls.UserControl;
using CarpaServer.ClientCommon.WebControl;

namespace CarpaServer.Other.VipCard.Proxy
{
    /// <summary>
    ///VIP交易明细表ServiceProxy类
    /// </summary>
    public partial class VipDealDetailServiceProxy : ReportPageServiceProxy
    {
        /// <summary>
        ///VIP交易明细表构造函数 
        /// </summary> 
        public VipDealDetailServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipDealDetailService.ajax")
        {
        } 
    }
}

using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Other.VipCard.Proxy
{
    public partial class VipCardPayMangerServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the VipCardPayMangerServiceProxy class.
        /// </summary>
        public VipCardPayMangerServiceProxy()
            : base("CarpaServer/CarpaServer.Other.VipCard.VipCardPayMangerService.ajax")  
        {
        }
    }
}

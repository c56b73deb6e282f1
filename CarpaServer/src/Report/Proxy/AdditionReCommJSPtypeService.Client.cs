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
    public partial class AdditionReCommJSPtypeServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the AdditionReCommJSPtypeServiceProxy class.
        /// </summary>
        public AdditionReCommJSPtypeServiceProxy()
            : base("CarpaServer/CarpaServer.Report.AdditionReCommJSPtypeService.ajax")  
        {
        }
    }
}

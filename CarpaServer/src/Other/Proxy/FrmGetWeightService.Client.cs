using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Other.Proxy
{
    public partial class FrmGetWeightServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the FrmGetWeightServiceProxy class.
        /// </summary>
        public FrmGetWeightServiceProxy()
            : base("CarpaServer/CarpaServer.Other.FrmGetWeightService.ajax")  
        {
        }
    }
}

using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Base.Proxy
{
    public partial class BarcodeSetServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the BarcodeSetServiceProxy class.
        /// </summary>
        public BarcodeSetServiceProxy()
            : base("CarpaServer/CarpaServer.Base.BarcodeSetService.ajax")  
        {
        }
    }
}

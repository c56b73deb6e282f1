using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.IXNEDOR.Proxy
{
    public partial class IXNEDORInputMoreServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the IXNEDORInputMoreServiceProxy class.
        /// </summary>
        public IXNEDORInputMoreServiceProxy()
            : base("CarpaServer/CarpaServer.IXNEDOR.IXNEDORInputMoreService.ajax")  
        {
        }
    }
}

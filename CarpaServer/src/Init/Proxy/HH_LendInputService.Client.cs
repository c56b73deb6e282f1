using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Init.Proxy
{
    public partial class HH_LendInputServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the HH_LendInputServiceProxy class.
        /// </summary>
        public HH_LendInputServiceProxy()
            : base("CarpaServer/CarpaServer.Init.HH_LendInputService.ajax")  
        {
        }
    }
}

using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Other.QKShop.Proxy
{
    public partial class ErpStockQueryQueryServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the ErpStockQueryQueryServiceProxy class.
        /// </summary>
        public ErpStockQueryQueryServiceProxy()
            : base("CarpaServer/CarpaServer.Other.QKShop.ErpStockQueryQueryService.ajax")  
        {
        }
    }
}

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
    public partial class BookResaleGoodsServiceProxy : AllaLia.Report.Proxy.ReportPageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the BookResaleGoodsServiceProxy class.
        /// </summary>
        public BookResaleGoodsServiceProxy()
            : base("CarpaServer/CarpaServer.Report.BookResaleGoodsService.ajax")  
        {
        }
    }
}

 /*
  * Declares six proxies, each fixing one .ajax endpoint under CarpaServer.Report in its
  * constructor. Five derive from the AllaLia report page base and declare nothing beyond that
  * constructor. BuyMakeInvoiceCondServiceProxy derives from PageServiceProxy and forwards one
  * remote method through the inherited Invoke.
  */
 namespace CarpaServer.Report.Proxy
{
        using AllaLia.Report.Proxy;

        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        public class CommoditySalesServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public CommoditySalesServiceProxy()  : base("CarpaServer/CarpaServer.Report.CommoditySalesService.ajax")
      { }
    }
}
namespace CarpaServer.Report.Proxy
{
        using CarpaServer.Report;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        /// <summary>
        /// Its one method sends the same four keys as ContactAccountInputServiceProxy.SavaData, but
        /// to this service's own endpoint.
        /// </summary>
        public class BuyMakeInvoiceCondServiceProxy:Carpa.Net.PageServiceProxy{
           
      public BuyMakeInvoiceCondServiceProxy()  : base("CarpaServer/CarpaServer.Report.BuyMakeInvoiceCondService.ajax")
      { }
      
      /// <summary>
      /// <signature><header>void SavaData(bool isCheck, string etypeID, string beginDate, string endDate, bool _isTemp)</header><param name="isCheck">bool</param><param name="etypeID">string</param><param name="beginDate">string</param><param name="endDate">string</param><param name="_isTemp">bool</param></signature>
      /// </summary>
      /// <returns><see cref="void"/></returns>
      public void  SavaData(bool isCheck , string etypeID , string beginDate , string endDate , WebServiceSucceedEventHandler onSuccess)
      {
             // Callback-only and without a result: onSuccess is the non-generic handler, so it
             // signals completion without a value.
             base.Invoke("SavaData", new HashObject(new string[] {"isCheck", "etypeID", "beginDate", "endDate"}, isCheck, etypeID, beginDate, endDate), onSuccess);
      }
    }
    /// <summary>
    /// This class and the classes below it differ only in the endpoint path passed to the base
    /// constructor.
    /// </summary>
    public class BtypePtypeDetailServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public BtypePtypeDetailServiceProxy()  : base("CarpaServer/CarpaServer.Report.BtypePtypeDetailService.ajax")
      { }
    }
    public class BomPtypeServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public BomPtypeServiceProxy()  : base("CarpaServer/CarpaServer.Report.BomPtypeService.ajax")
      { }
    }
    public class AdditionReCommGoodsPtypeServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public AdditionReCommGoodsPtypeServiceProxy()  : base("CarpaServer/CarpaServer.Report.AdditionReCommGoodsPtypeService.ajax")
      { }
    }
    public class AdditionReCommBtypeServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public AdditionReCommBtypeServiceProxy()  : base("CarpaServer/CarpaServer.Report.AdditionReCommBtypeService.ajax")
      { }
    }
}

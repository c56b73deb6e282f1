 /*
  * Binds the AllaLia report page proxy base to the TArApEtypeBookService endpoint; the class
  * declares only a constructor and no methods of its own.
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

        public class TArApEtypeBookServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public TArApEtypeBookServiceProxy()  : base("CarpaServer/CarpaServer.Report.TArApEtypeBookService.ajax")
      { }
    }
}

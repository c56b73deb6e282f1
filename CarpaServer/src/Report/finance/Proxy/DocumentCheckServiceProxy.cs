 /*
  * Binds the AllaLia report page proxy base to the DocumentCheckService endpoint under
  * Report.finance; the class declares only its constructor and no methods.
  */
 namespace CarpaServer.Report.finance.Proxy
{
        using AllaLia.Report.Proxy;
		
        using CarpaServer.Report.finance;
		using Carpa.Collections;
		using Carpa.Utility;
		using Carpa.Net;
		using System.Windows;
		
		using Carpa.UI.Forms;
		using Carpa.UI.Controls;

        public class DocumentCheckServiceProxy:global::AllaLia.Report.Proxy.ReportPageServiceProxy{
           
      public DocumentCheckServiceProxy()  : base("CarpaServer/CarpaServer.Report.finance.DocumentCheckService.ajax")
      { }
    }
}

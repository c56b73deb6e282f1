/*
 * Inherits everything from TreeReportPageServiceProxy and adds only the AccountCashBankService
 * path given to its constructor.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Report.BizUtil;
using AllaLia.Report.Proxy;
using Carpa.UI.Trees;
namespace CarpaServer.Report.Proxy
{
    public class AccountCashBankServiceProxy : TreeReportPageServiceProxy
    {
        public AccountCashBankServiceProxy() : base("CarpaServer/CarpaServer.Report.AccountCashBankService.ajax") {}
    }
}

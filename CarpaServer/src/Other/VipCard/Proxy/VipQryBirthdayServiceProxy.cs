/*
 * Adds no methods: it inherits its calls from ReportPageServiceProxy and only supplies the
 * VipQryBirthdayService path to the base constructor.
 */
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Other.VipCard.BizUtil;
using CarpaServer.Other.VipCard.Dao;
using AllaLia.Report.Proxy;
namespace CarpaServer.Other.VipCard.Proxy
{
    public class VipQryBirthdayServiceProxy : ReportPageServiceProxy
    {
        public VipQryBirthdayServiceProxy() : base("CarpaServer/CarpaServer.Other.VipCard.VipQryBirthdayService.ajax") {}
    }
}

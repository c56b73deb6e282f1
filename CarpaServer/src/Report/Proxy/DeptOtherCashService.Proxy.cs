/*
 * Binds a tree-report proxy to the DeptOtherCashService path. It adds one argument-free call whose
 * IList result arrives either through onSuccess or as the return value.
 */
using System.Collections;
using Carpa.Collections;
using Carpa.Net;

namespace CarpaServer.Report.Proxy
{
    public class DeptOtherCashServiceProxy : AllaLia.Report.Proxy.TreeReportPageServiceProxy
    {
        public DeptOtherCashServiceProxy()
            : base(@"CarpaServer/CarpaServer.Report.DeptOtherCashService.ajax")
        {
        }

        public void GetDeptMentInfo(WebServiceSucceedEventHandler<IList> onSuccess)
        {
            base.Invoke("GetDeptMentInfo", new HashObject(), onSuccess);
        }

        public IList GetDeptMentInfo()
        {
            return base.Invoke<IList>("GetDeptMentInfo", new HashObject());
        }
    }
}

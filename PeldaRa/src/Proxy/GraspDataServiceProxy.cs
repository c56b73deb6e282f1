/*
 * Client for one fixed service endpoint; each method calls the remote method of the same name
 * through the base Invoke, passes its arguments by name, and hands the result to onSuccess.
 */
namespace PeldaRa.Proxy
{
    using Carpa.Collections;
    using Carpa.Net;
    using System;
    using System.Collections;

    public class GraspDataServiceProxy : WebServiceProxy
    {
        public GraspDataServiceProxy()
            : base("AllaLia/AllaLia.XWBaseInfoTreeViewHostService.ajax")
        {
        }

        public void GetBaseInfoChildren(
            String typeName, Boolean ShowFranchise, String parentId, String searchid,
            WebServiceSucceedEventHandler<IList> onSuccess)
        {
            String methodName = "GetBaseInfoChildren";

            // The name and value arrays are matched by position, so they must keep the same order
            // and length.
            base.Invoke<IList>(methodName,
                new HashObject(new String[] { "typeName", "ShowFranchise", "parentId", "searchid" }, new Object[] { typeName, ShowFranchise, parentId, searchid }),
                onSuccess, null);
        }

        public void QueryListDataPage(WebServiceSucceedEventHandler onSuccess)
        {
            base.Invoke("QueryListDataPage", new HashObject(), onSuccess);
        }

        public void GetPageSize(Carpa.Windows.Controls.IConstructParams parames, WebServiceSucceedEventHandler<int> onSuccess)
        {
            // Sends the caller's Params object as the argument set instead of building a new
            // HashObject.
            base.Invoke<int>("GetPageSize", parames.Params, onSuccess);
        }
    }
}

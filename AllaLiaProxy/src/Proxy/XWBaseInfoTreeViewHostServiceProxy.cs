/*
 * Requests child nodes of a summary tree from a remote service. It derives from WebServiceProxy
 * rather than PageServiceProxy.
 */
namespace AllaLia.Proxy
{
    using System.Collections;

    using Carpa.Collections;
    using Carpa.Net;

    public class XWBaseInfoTreeViewHostServiceProxy : WebServiceProxy
    {
        public XWBaseInfoTreeViewHostServiceProxy()
            : base("AllaLia/AllaLia.XWBaseInfoTreeViewHostService.ajax")
        {
        }

        /// <summary>
        /// 获取汇总树子节点
        /// </summary>
        /// <param name="typeName">节点类型</param>
        /// <param name="parentId">父节点guid</param>
        /// <param name="searchid">父节点搜索ID</param>
        public void GetBaseInfoChildren(string typeName, bool ShowFranchise, string parentId, string searchid, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            // ShowFranchise is boxed as a bool and sent between typeName and parentId. The reply
            // is an untyped IList, so callers cast its items.
            IHashObject args = new HashObject(new string[] { "typeName", "ShowFranchise", "parentId", "searchid" }, new object[] { typeName, ShowFranchise, parentId, searchid });
            base.Invoke<IList>("GetBaseInfoChildren", args, onSuccess, null);
        }
    }
}

/*
 * Runs XWBaseInfoTreeViewProc with the caller's parameters on a fresh helper and returns the
 * DataTable the proc leaves under "returnValue"; the helper is disposed when the call ends.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    /// <summary>
    /// 商品分类树
    /// </summary>
    public class XWBaseInfoTreeViewDAL
    {
        /// <summary>
        /// 商品分类树
        /// </summary>
        /// <returns></returns>
        public DataTable GetXWBaseInfoTreeView(IHashObject Params)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                XWBaseInfoTreeViewProc proc = new XWBaseInfoTreeViewProc();
                proc.Run(dbHelper, Params);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

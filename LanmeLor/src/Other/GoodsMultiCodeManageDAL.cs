/*
 * Wraps three stored-procedure classes for multi-code management. Each method builds a new helper,
 * runs one wrapper with the caller's hash object, and returns its "returnValue" entry. The two
 * loading methods return it as a DataTable and the copy method as a hash object. Helpers are
 * disposed before returning, and nothing is kept between calls.
 */
using Galbenia.Web.Script;
using Carpa.Base;
using System.Data;


namespace LanmeLor.Other
{
    public class GoodsMultiCodeManageDAL
    {
        /// <summary>
        /// 灌数据（多条码管理-库存，销售，采购，进价，零售页面）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable LoadMutiCode(IHashObject queryParam)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                CodeManage proc = new CodeManage();
                proc.Run(helper, queryParam);
                // Read before the using block ends, since the helper is disposed on leaving it.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 复制价格条码
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject CopyptypeCode(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                PtypeCodeCopy proc = new PtypeCodeCopy();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 灌数据（多条码管理-列表页面）
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable LoadMutiCodeList(IHashObject queryParam)
        {
            // Same flow as LoadMutiCode, but the list page data comes from the CodeManageList
            // wrapper.
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                CodeManageList proc = new CodeManageList();
                proc.Run(helper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

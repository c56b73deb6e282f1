/*
 * Reads and saves the mapping between accounts for a chosen dimension. Each operation runs its own
 * stored-procedure wrapper on a helper that is opened and disposed per call. The query returns the
 * wrapper's table, and the save returns the int stored under "returnValue".
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Finance
{
    public class AtypeFtypeRelateDAL
    {
        /// <summary>
        /// 根据查询条件返回指定科目维度的对应科目表
        /// </summary>
        /// <param name="queryParam">查询条件</param>
        /// <returns></returns>
        public DataTable GetAtypeFtypeRelate(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                var proc = new GetAtypeFtypeRelateProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 保存科目对应关系
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns></returns>
        public int SaveAtypeFtypeRelate(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                var proc = new SaveAtypeRelateProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}

/*
 * Franchiser product-code data access: a child-node check against the ptype table, plus two proc
 * calls that read and set franchiser code rights. Each method opens and disposes its own helper,
 * and the proc results come back as a table and an int.
 */
using System.Data;
using System.Linq;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor.Other
{
    public class FranchiserPtypeDAL
    {
        /// <summary>
        /// 判断父ID下面是否有子节点
        /// </summary>
        /// <param name="parid">父节点ID</param>
        /// <returns></returns>
        public bool IsSonNuber(string parid)
        {
            string sSql = "";
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // Only the parid "00000" runs a query; any other parid returns false without
                // touching the table.
                if (parid == "00000")
                {
                    sSql = string.Format("select * from ptype where ptypeid <> '{0}' and deleted = 0", parid);
                }
                else
                {
                    return false;
                }
                DataTable dt= helper.ExecuteSQL(sSql);
                // Returns true only when no undeleted ptype row other than parid exists, so a
                // product table holding just that root row gives true.
                return dt.Rows.Count==0;
            }
        }
        /// <summary>
        /// 查询编码权限
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable FranchiserRight(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                FranchiserRightProc proc = new FranchiserRightProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 给加盟商设置编码
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int SetFranchiserPtypeRight(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SetFranchiserPtypeRightProc proc = new SetFranchiserPtypeRightProc();
                proc.Run(dbHelper, queryParam);
                // The proc's "returnValue" entry is returned as an int.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}

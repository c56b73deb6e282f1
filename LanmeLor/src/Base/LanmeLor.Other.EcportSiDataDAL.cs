/*
 * Exports and edits store information through two procs, and lists price types with direct SQL.
 * Each method opens its own helper and disposes it when the call returns, and the proc results are
 * read from the "returnValue" entry.
 */
using Galbenia.Web.Script;
using System.Data;
using System.Linq;

namespace LanmeLor.Base
{
    /// <summary>
    /// 门店信息增加门店编码导出
    /// </summary>
    public class EcportSiDataDAL
    {
        /// <summary>
        /// 门店信息增加门店编码导出
        /// </summary>
        /// <returns></returns>
        public DataTable ReadMenDianInfo(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ExportSiData proc = new ExportSiData();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 修改显示门店信息(默认为当前登录门店)
        /// </summary>
        /// <returns></returns>
        public IHashObject UpDateMenDianInfo(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                EditExportSiData proc = new EditExportSiData();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 获取拥有的价格查询类型
        /// </summary>
        /// <returns></returns>
        public IHashObjectList GetPriceType()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Unlike the other two methods, this one sends fixed SQL with no parameters. The
                // rows come back sorted by IsSystem first and then by PRTypeId.
                return dbHelper.Select(@"SELECT IsSystem,PRTypeId,PRName,PRDisName FROM dbo.xw_P_PriceType order BY IsSystem, PRTypeId");
            }
        }
    }
}

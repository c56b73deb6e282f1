/*
 * Provides two report queries, a summary and its detail. Each runs its own Proc wrapper with the
 * caller's query parameters on a new DbHelper, which the using block disposes. Each then returns
 * the DataTable that its wrapper stored under returnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class PStutasCountDAL
    {
        /// <summary>
        /// 查询工作量统计
        /// </summary>
        public DataTable GetSalePstutas(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetSalePstutasProc proc = new GetSalePstutasProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 查询工作量明细
        /// </summary>
        public DataTable GetSalePstutasDetail(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetSalePstutasDetailProc proc = new GetSalePstutasDetailProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}

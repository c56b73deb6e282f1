/*
 * Reads, saves and deletes price accumulation periods. Group and item rows are linked by VchCode,
 * and the SalePlanNdx.PlanPeriodGroup column refers to that same value. Reads and saves go through
 * procs whose "returnValue" is returned. Deletes and checks use direct SQL bound to the vchcode.
 * Every method opens its own helper, so a sequence such as BeforeSave, SaveHead and Save spans
 * separate helpers.
 */
using Galbenia.Web.Script;
using System.Data;
using System.Text;

namespace LanmeLor.Report.SalePeriod
{
    public class SalePeriodDAL
    {
        #region 获取数据源

        /// <summary>
        /// 获取价格累积时段表的数据源
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSalePeriodGroup(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetSalePeriodGroupProc proc = new GetSalePeriodGroupProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取价格累积单据-明细的数据源
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSalePeriodItemEditDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePeriodItemEditProc proc = new SalePeriodItemEditProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取价格累积单据-页面参数
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetSalePeriodItemEditPageParams(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePeriodItemEditPageProc proc = new SalePeriodItemEditPageProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion

        #region 单据操作

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteData(string vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                StringBuilder sql = new StringBuilder();
                // The trailing space separates the two DELETE statements, which run as one batch:
                // group rows first, then item rows.
                sql.Append("Delete from SalePeriodGroup where VchCode = @VchCode ");
                sql.Append("Delete from SalePeriodItem where VchCode = @VchCode ");
                // One binding of @VchCode serves both statements in the batch.
                dbHelper.AddParameter("@VchCode", vchcode);
                dbHelper.ExecuteScalerSQL(sql.ToString());
            }
        }

        /// <summary>
        /// 保存表头
        /// </summary>
        public int SaveHead(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePeriodItemEditSaveHead spis = new SalePeriodItemEditSaveHead();
                spis.Run(dbHelper, queryParam);
                // The int read here is returned to the caller as the vchcode.
                int vchcode = spis.ReturnValues.GetValue<int>("returnValue", 0);
                return vchcode;
            }
        }

        /// <summary>
        /// 保存表身
        /// </summary>
        public int Save(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SalePeriodItemEditSave spis = new SalePeriodItemEditSave();
                spis.Run(dbHelper, queryParam);
                return spis.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }

        /// <summary>
        /// 保存前在SalePeriodItem中根据Vchcode删除数据
        /// </summary>
        /// <param name="vchcode"></param>
        public void BeforeSave(int vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The int is formatted straight into the text, so vchcode 42 gives "delete from
                // SalePeriodItem where Vchcode = 42".
                dbHelper.ExecuteScalerSQL(string.Format("delete from SalePeriodItem where Vchcode = {0}", vchcode));
            }
        }

        /// <summary>
        /// 判断价格累积时段是否已经被删除
        /// </summary>
        /// <returns>True:已经被删除/False:没有被删除</returns>
        public bool IsSalePeriodGroupDeleted(string vchcode)
        {
            string sql = "SELECT 1 FROM SalePeriodGroup WHERE vchcode = @vchcode";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchcode);
                DataTable dt = dbHelper.ExecuteSQL(sql);
                // Any row means the group still exists, so the result is false. A vchcode with no
                // SalePeriodGroup row returns true.
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// 判断价格累积时段是否已经被销售计划单据引用
        /// </summary>
        /// <returns>True:已经被引用/False:没有被被引用</returns>
        public bool IsSPGInSalePlan(string vchcode)
        {
            // Returns true as soon as any sales plan header has this vchcode in PlanPeriodGroup.
            string sql = "SELECT 1 FROM dbo.SalePlanNdx WHERE PlanPeriodGroup = @vchcode";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchcode);
                DataTable dt = dbHelper.ExecuteSQL(sql);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

    }
}

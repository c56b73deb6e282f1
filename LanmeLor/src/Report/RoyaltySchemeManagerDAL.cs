/*
 * Backs the royalty-scheme data. Listing, edit data, pick-up base data and page parameters come
 * from Procs that return DataTables. Checks, deletes and saves work on the PickUpPlanNdx,
 * PickUpPlan and BasePickUp tables, keyed by a vchcode. Each method opens and disposes its own
 * DbHelper, so a sequence such as BeforeSave followed by Save runs on separate helpers.
 */
using System;
using System.Linq;
using System.Text;
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor.Report
{
    [Serializable]
    public class RoyaltySchemeManagerDAL
    {
        public DataTable GetRoyaltySchemeManagerDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerProc proc = new RoyaltySchemeManagerProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetRoyaltySchemeManagerEditDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerEditProc proc = new RoyaltySchemeManagerEditProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取版面库数据集
        /// </summary>
        public DataTable GetRoyaltySchemeManagerEditBaseDataSource(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                LoadBasePickUpProc proc = new LoadBasePickUpProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取收取方案管理编辑页，本期收款量，期末状态，收款序列，是否封存
        /// </summary>
        public DataTable GetRoyaltySchemeManagerEditPageParams(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerPageProc proc = new RoyaltySchemeManagerPageProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public int CheckDelete(string vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string strSql = "select count(*) from BasePickUp where PickUpVchcode = @vchcode";
                dbHelper.AddParameter("@vchcode", vchcode);
                // Returns the number of BasePickUp rows whose PickUpVchcode matches; 0 means none
                // exist for this vchcode.
                return dbHelper.ExecuteIntSQL(strSql);
            }
        }

        public void DeleteData(string vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Builds one batch of three deletes that share the single @vchcode parameter. It
                // removes rows from PickUpPlanNdx, then PickUpPlan, then BasePickUp, in that
                // order.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("Delete from PickUpPlanNdx where VchCode = @vchcode ");
                strSql.Append("Delete from PickUpPlan where VchCode = @vchcode ");
                strSql.Append("Delete from BasePickUp where PickUpVchcode = @vchcode ");
                dbHelper.AddParameter("@vchcode", vchcode);
                // The batch's result is discarded, so the method reports nothing about how many
                // rows were removed.
                dbHelper.ExecuteScalerSQL(strSql.ToString());
            }
        }


        /// <summary>
        /// 返回的基础信息的错误码
        /// </summary>
        /// <returns>基础信息</returns>
        public IHashObject CheckSave(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerEditCheckSave proc = new RoyaltySchemeManagerEditCheckSave();
                proc.Run(dbHelper, queryParam);
                // Returns the whole ReturnValues collection rather than only the returnValue
                // entry, so callers can read every value the check Proc stored.
                return proc.ReturnValues;
            }
        }

        /// <summary>
        /// 保存基础数据
        /// </summary>
        /// <param name="queryParam">查询参数</param>
        /// <returns>返回的错误码</returns>
        public int SaveHead(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerEditSaveHead proc = new RoyaltySchemeManagerEditSaveHead();
                proc.Run(dbHelper, queryParam);
                // Unlike the single-argument reads elsewhere in this class, this one passes 0 as
                // the second argument to GetValue, as Save does.
                return proc.ReturnValues.GetValue<int>("returnValue",0);
            }
        }

        /// <summary>
        /// 保存基础数据和版面库明细
        /// </summary>
        /// <param name="queryParam">查询参数</param>
        public int Save(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                RoyaltySchemeManagerEditSave proc = new RoyaltySchemeManagerEditSave();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue",0);
            }
        }

        /// <summary>
        /// 保存之前，清除移库明细
        /// </summary>
        public void BeforeSave(int vchcode)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Only PickUpPlan rows are cleared here, while PickUpPlanNdx and BasePickUp rows
                // stay, unlike DeleteData. The int is formatted into the SQL text, so 15 gives
                // "delete from PickUpPlan where Vchcode = 15".
                dbHelper.ExecuteScalerSQL(string.Format("delete from PickUpPlan where Vchcode = {0}", vchcode));
            }
        }

        /// <summary>
        /// 是否已经清除已删除的移库计划
        /// </summary>
        public bool IsPickUpPlanDeleted(string vchcode)
        {
            
           // Selects a constant 1 for each matching PickUpPlanNdx row, since only whether any rows
           // exist matters.
           string strSql="SELECT 1 FROM PickUpPlanNdx WHERE vchcode = @vchcode";

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchcode", vchcode);
                DataTable dt = dbHelper.ExecuteSQL(strSql);
                //如果结果行大于0，表明移库中的计划单尚未删除
                if (dt.Rows.Count > 0)
                {
                    return false;
                }

                // Having no PickUpPlanNdx row for the vchcode, as after DeleteData, counts as
                // deleted. PickUpPlan and BasePickUp rows are not checked.
                return true;
            }
        }

    }
}

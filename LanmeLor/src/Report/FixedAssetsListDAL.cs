/*
 * Data access for fixed assets: most methods open a DbHelper, run one Proc with the caller's hash
 * and return what it stored under "returnValue". Queries get a DataTable, saves and deletes an
 * IHashObject, and SaveFixedEquipment an int. IsHasBill and GetFixedAssets run parameterized SQL
 * inline instead. The operations cover the asset list, changes, impairment, workload,
 * depreciation, reductions and equipment, and each method's connection is disposed when it
 * returns.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor.Report
{
    /// <summary>
    /// 固定资产清单DAL层
    /// </summary>
    public class FixedAssetsListDAL
    {
        /// <summary>
        /// 固定资产清单
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable FixedAssetsList(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The list is the DataTable that LoadFixedAssetsProc stores under "returnValue".
                LoadFixedAssetsProc proc = new LoadFixedAssetsProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 固定资产删除
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DelFixedAssets(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // DelFixedAssetsProc receives the caller's hash unchanged, and its result hash is
                // returned as it is.
                DelFixedAssetsProc proc = new DelFixedAssetsProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }


        /// <summary>
        /// 固定资产是否已有单据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IHashObject IsHasBill(string id)
        {
            // Counts FixedAssets rows for the id, so the returned row's cnt column is 0 when none
            // match; id is bound as a parameter.
            var sql = string.Format(@"SELECT count(1) as cnt FROM FixedAssets  WHERE FixedAssetsID =@id");
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@id", id);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 固定资产查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetFixedAssets(string FixedAssetsID)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Reads dbo.FixedEquipment, not FixedAssets, filtered by FixedAssetsID; null is
                // bound as an empty string.
                dbHelper.AddParameter("@id", FixedAssetsID ?? string.Empty);
                return dbHelper.ExecuteSQL("SELECT * FROM dbo.FixedEquipment WHERE FixedAssetsID = @id");
            }
        }
        /// <summary>
        /// 固定资产变动保存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveFixedChange(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SaveFixedChangeProc and returns its result hash.
                SaveFixedChangeProc proc = new SaveFixedChangeProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产保存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveFixedAssets(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SaveFixedAssetsProc and returns its result hash.
                SaveFixedAssetsProc proc = new SaveFixedAssetsProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 保存固定资产设备
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int SaveFixedEquipment(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The only method here that reads an int result from its Proc.
                SaveFixedEquipmentProc proc = new SaveFixedEquipmentProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 固定资产减值加载
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadFixedImpairment(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs LoadFixedImpairmentProc and returns its DataTable.
                LoadFixedImpairmentProc proc = new LoadFixedImpairmentProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 固定资产减值保存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveFixedImpairment(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SaveFixedImpairmentProc and returns its result hash.
                SaveFixedImpairmentProc proc = new SaveFixedImpairmentProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产减值删除
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DelFixedImpairment(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs DelFixedImpairmentProc and returns its result hash.
                DelFixedImpairmentProc proc = new DelFixedImpairmentProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产变动加载
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadFixedChange(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs LoadFixedChangeProc and returns its DataTable.
                LoadFixedChangeProc proc = new LoadFixedChangeProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产变动删除
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DelFixedChange(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs DelFixedChangeProc and returns its result hash.
                DelFixedChangeProc proc = new DelFixedChangeProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产工作量表
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable GetFixedWorkload(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs GetFixedWorkloadProc and returns its DataTable.
                GetFixedWorkloadProc proc = new GetFixedWorkloadProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产工作量保存
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject SaveFixedWorkload(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SaveFixedWorkloadProc and returns its result hash.
                SaveFixedWorkloadProc proc = new SaveFixedWorkloadProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产折旧
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable LoadFixedDepreciation(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs LoadFixedDepreciationProc and returns its DataTable.
                LoadFixedDepreciationProc proc = new LoadFixedDepreciationProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产折旧删除
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DelFixedDepreciation(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs DelFixedDepreciationProc and returns its result hash.
                DelFixedDepreciationProc proc = new DelFixedDepreciationProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产折旧保存
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveFixedDepreciation(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SaveFixedDepreciationProc and returns its result hash.
                SaveFixedDepreciationProc proc = new SaveFixedDepreciationProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产减少
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public DataTable LoadFixedMinus(IHashObject parms)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs LoadFixedMinusProc and returns its DataTable.
                LoadFixedMinusProc proc = new LoadFixedMinusProc();
                proc.Run(dbHelper, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产减少
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveFixedMinus(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs SaveFixedMinusProc and returns its result hash.
                SaveFixedMinusProc proc = new SaveFixedMinusProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 固定资产减少删除
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DelFixedMinus(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs DelFixedMinusProc and returns its result hash.
                DelFixedMinusProc proc = new DelFixedMinusProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

    }
}

/*
 * Serves a page that edits one sorting-allocation bill. LoadPageDataSource reads the bill's header
 * row with joined employee and btype names, and LoadResultAllocationGoods loads the goods list
 * through a proc. SaveResultAllocation runs the save proc and returns its integer code. Each
 * method opens and disposes its own DbHelper.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Report
{
    public class SetResultAllocationDAL
    {
        /// <summary>
        /// 打开单据时需要加载的数据
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject LoadPageDataSource(IHashObject parms)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Left joins keep the Dlyndx row even when its employee or btype row is missing.
                // The joined columns then come back null.
                string sql =
@"SELECT Number,e.etypeid,e.eusercode,e.efullname,b.bfullname FROM dbo.Dlyndx d LEFT JOIN dbo.employee e ON  e.etypeid = d.etypeid  LEFT JOIN dbo.btype b ON b.btypeid = d.btypeid WHERE Vchcode = @vchcode AND VchType = @vchtype";
                // Missing vchcode or vchtype keys are bound as empty strings rather than null.
                db.AddParameter("@vchcode", parms.GetValue("vchcode", string.Empty));
                db.AddParameter("@vchtype", parms.GetValue("vchtype", string.Empty));
                // SelectFirstRow hands back only the first matching row, as an IHashObject keyed
                // by the selected column names.
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 分拣商品列表
        /// </summary>
        /// <param name="queryParam">搜索条件</param>
        /// <returns></returns>
        public DataTable LoadResultAllocationGoods(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                LoadResultAllocationGoodsProc proc = new LoadResultAllocationGoodsProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="SaveData"></param>
        /// <returns></returns>
        public int SaveResultAllocation(IHashObject SaveData)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                SaveResultAllocationProc proc = new SaveResultAllocationProc();
                proc.Run(db, SaveData);
                // The int save code is passed through unchanged, so callers interpret success or
                // failure.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}

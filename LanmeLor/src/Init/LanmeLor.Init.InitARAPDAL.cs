/*
 * Reads and modifies opening receivable and payable data through two procs. Each method uses its
 * own disposable helper and returns the proc's "returnValue": a DataTable for the grid, and an int
 * for the modify call.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Init
{
    public class InitARAPDAL
    {
        #region TXSet

        /// <summary>
        /// 获取表格填充数据源
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetInitARAP(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetInitARAPProc proc = new GetInitARAPProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion

        /// <summary>
        /// 修改期初应收应付
        /// </summary>
        public int ModifyInitARAP(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                ModifyInitARAPProc proc = new ModifyInitARAPProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}

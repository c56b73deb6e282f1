/*
 * Reads and drives month-end closing. GetPeroid and GetLastDate query dbo.MonthProc directly and
 * leave out period 13. CheckExistFixedDepreciation, SysMonthEnd, UpdatePeroidMonth and
 * ClosePeriodMonthEnd each run one procedure object with the caller's parameters and return its
 * "returnValue". Each call opens and disposes its own DbHelper.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class MonthEndDAL
    {
     public int GetPeroid()
     {
         using (DbHelper dh = GraspDbHelper.DbHelper)
         {
             // COUNT returns exactly one row even when no period matches, so Rows[0] exists and
             // gives 0 on an empty table.
             string sql = "SELECT COUNT(1) Num FROM dbo.MonthProc WHERE period <> 13";
             DataTable dt= dh.ExecuteSQL(sql);

             return int.Parse(dt.Rows[0]["Num"].ToString());
         }
     }

        /// <summary>
        /// 检查是否存在固定资产折旧
        /// </summary>
        /// <returns></returns>
     public DataTable CheckExistFixedDepreciation(IHashObject parms)
     {
         using (DbHelper dh = GraspDbHelper.DbHelper)
         {
             CheckExistFixedDepreciationProc proc = new CheckExistFixedDepreciationProc();
             proc.Run(dh, parms);
             return proc.ReturnValues.GetValue<DataTable>("returnValue");
         }
     }

     /// <summary>
     /// 取得上一期间信息
     /// </summary>
     /// <returns></returns>
     public IHashObject GetLastDate()
     {
         using (DbHelper dh = GraspDbHelper.DbHelper)
         {
             // This takes the row with the highest period other than 13. If only period 13 exists,
             // or the table is empty, MAX is NULL and no row comes back.
             string sql = "SELECT MonthName,StartDate,EndDate,period "
                        + "FROM dbo.MonthProc WHERE period = (SELECT MAX(period) FROM dbo.MonthProc WHERE period <> 13)";
             DataTable dt = dh.ExecuteSQL(sql);

             IHashObject result = new HashObject();
             // The row count is stored under "result". With no row, every column name still gets a
             // key, with an empty string as its value: for example, result = 0 and MonthName = "".
             int count = dt.Rows.Count;
             result["result"] = count;
             for (int i = 0; i < dt.Columns.Count; i++)
             {
                 DataColumn column = dt.Columns[i];
                 result[column.ColumnName] = count == 0 ? string.Empty : dt.Rows[0][column];
             }
             return result;
         }
     }

     /// <summary>
     /// 系统月结，检查统计数据
     /// </summary>
     /// <returns></returns>
     public IHashObject SysMonthEnd(IHashObject obj)
     {
         using (DbHelper dh = GraspDbHelper.DbHelper)
         {
             SysMonthEnd proc = new SysMonthEnd();
             proc.Run(dh, obj);
             return proc.ReturnValues.GetValue<IHashObject>("returnValue");
         }
     }
     /**
      * 更新凭证期间
      */
     public IHashObject UpdatePeroidMonth(IHashObject obj)
     {
         using (DbHelper dh = GraspDbHelper.DbHelper)
         {
             UpPeroidMonth proc = new UpPeroidMonth();
             proc.Run(dh, obj);
             return proc.ReturnValues.GetValue<IHashObject>("returnValue");
         }
     }

    /// <summary>
    /// 月结
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
     public IHashObject ClosePeriodMonthEnd(IHashObject obj)
     {
         using (DbHelper dh = GraspDbHelper.DbHelper)
         {
             CloseMonthEnd proc = new CloseMonthEnd();
             proc.Run(dh, obj);
             return proc.ReturnValues.GetValue<IHashObject>("returnValue");
         }
     }
    }
}

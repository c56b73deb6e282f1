/*
 * Runs p_HH_IntellectiveStock and returns its result table. It turns one SQL Server error into a
 * readable message and lets all others pass through.
 */
using System;
using System.Data.SqlClient;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 智能库存量
    /// </summary>
    public class IntellectiveStockProc : Proc
    {
        public IntellectiveStockProc()
            : base("p_HH_IntellectiveStock")
        {
            Add("@KtypeID", "ktypeid");
            Add("@PtypeID", "ptypeid");
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@Days", "days");
            Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            try
            {
                var dt = dbHelper.ExecuteProcedure(this.Name);
                ReturnValues.Add(Str_ReturnValue, dt);
            }
            catch (SqlException ex)
            {
                // 8115 is SQL Server's arithmetic overflow error. Only this number is replaced,
                // with a message telling the user the data is too large and to check the formula
                // settings.
                if (ex.Number == 8115)
                {
                    throw new Exception("数据超大,请检查公式设置！");
                }
                // Rethrows with the original stack. On any failure nothing is added to
                // ReturnValues.
                throw;
            }            
        }
    }
}

/*
 * Wraps the p_hh_AllQuery stored procedure for report queries. The constructor pairs five
 * procedure parameters with param keys. Run executes the procedure and stores the returned
 * DataTable under Str_ReturnValue for callers to read.
 */
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor
{
    /// <summary>
    /// 存储过程p_hh_AllQuery
    /// </summary>
    public class AllQueryForReportProc : Proc
    {
        /// <summary>
        /// 初始化存储过程
        /// </summary>
        public AllQueryForReportProc(): base("p_hh_AllQuery")
        {
            // Mode has a default of 1, cast to object. The other four parameters have a null
            // default.
            Add("@cMode", "mode", (object)1);
            Add("@Ndx_cond", "cond", null);
            Add("@Detail_cond", "detailcond", null);
            Add("@OperatorID", "operatorid", null);
            Add("@lpower", "lpower", null);
        }
        /// <summary>
        /// 运行存储过程
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper,IHashObject param)
        {
            base.Run(dbHelper, param);
            // The whole result set is returned as one DataTable, not as a return code.
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

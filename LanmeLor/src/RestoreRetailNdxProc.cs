/*
 * Wraps Lcb_RestoreRetailNdx. The constructor pairs a date range, a dwTAG value and an action with
 * param keys. Run executes the procedure and stores its integer return code under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 存储过程Lcb_RestoreRetailNdx
    /// </summary>
    public class RestoreRetailNdxProc : Proc
    {
        /// <summary>
        /// 初始化存储过程Lcb_RestoreRetailNdx
        /// </summary>
        public RestoreRetailNdxProc()
            : base("Lcb_RestoreRetailNdx")
        {
            // The dates are read from the keys "begindate" and "enddate", and the other two from
            // "dwtag" and "action".
            Add("@szStartDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@dwTAG", "dwtag");
            Add("@nAction", "action");
        }

        /// <summary>
        /// 运行存储过程Lcb_RestoreRetailNdx
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only the return code is stored, so callers learn the outcome from that number alone.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

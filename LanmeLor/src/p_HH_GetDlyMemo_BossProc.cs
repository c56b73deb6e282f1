/*
 * Wraps P_HH_GetDlyMemo_Boss. The constructor pairs an item, a date range and the operator with
 * param keys. Run executes the procedure, adds an empty decimal column Balance1 to the result, and
 * stores the table under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// p_HH_GetDlyMemo_BossProc
    /// </summary>
    public class P_HH_GetDlyMemo_BossProc : Proc
    {
        /// <summary>
        /// p_HH_GetDlyMemo_BossProc
        /// </summary>
        public P_HH_GetDlyMemo_BossProc()
            : base("P_HH_GetDlyMemo_Boss")
        {
            // @item reads the key "item" and has no default, like the other three parameters.
            Add("@item", "item");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@Operator", "operator");
        }

        /// <summary>
        /// p_HH_GetDlyMemo_BossProc
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(Name);
            // Balance1 is appended after execution and holds DBNull in each row. A Balance1 column
            // already in the result would make Columns.Add throw DuplicateNameException.
            table.Columns.Add("Balance1", typeof(decimal));
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}

/*
 * Runs P_hh_IsClass with a mode, a type id and an operator and returns the result table. The
 * operator goes to a parameter named @Operator, not @OperatorID as in most sibling procs.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 分类汇总打印
    /// </summary>
    public class IsClassProc : Proc
    {
        public IsClassProc()
            : base("P_hh_IsClass")
        {
            Add("@cmode", "cmode");
            Add("@szTypeid", "typeid");
            Add("@Operator", "operator");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

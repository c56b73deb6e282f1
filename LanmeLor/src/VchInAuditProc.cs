/*
 * Wraps P_HH_VCHINAUDIT. Run executes the procedure and stores its integer return code under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 打印票据信息存储过程P_HH_VCHINAUDIT
    /// </summary>
    public class VchInAuditProc : Proc
    {
        /// <summary>
        /// 打印票据信息存储过程P_HH_VCHINAUDIT
        /// </summary>
        public VchInAuditProc()
            : base("P_HH_VCHINAUDIT")
        {
        }

        /// <summary>
        /// 执行存储过程P_HH_VCHINAUDIT
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // base.Run is still called with param before the procedure runs, the same order used
            // in the other wrappers.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

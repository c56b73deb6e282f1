/*
 * Wraps the DS_AddNewCustomPrice stored procedure. The constructor pairs three procedure
 * parameters with keys of the caller's param object. Run executes the procedure and stores its
 * integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 准备增加自定义
    /// </summary>
    public class AddNewCustomPriceProc : Proc
    {
        /// <summary>
        /// 准备增加自定义
        /// </summary>
        public AddNewCustomPriceProc()
            : base("DS_AddNewCustomPrice")
        {
            // The parameter values come from the keys "ptypeid", "btypeid" and "operator" in the
            // param object that is passed to Run.
            Add("@PTypeID", "ptypeid");
            Add("@BTypeID", "btypeid");
            Add("@OperatorID", "operator");
        }

        /// <summary>
        /// 运行准备增加自定义
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only the procedure's return code is kept. No result set is read.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

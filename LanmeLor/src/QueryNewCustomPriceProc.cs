/*
 * Wraps DS_QueryNewCustomPrice. The constructor pairs product, partner and operator parameters
 * with param keys. Run executes the procedure and stores its integer return code under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 准备增加修改自定义
    /// </summary>
    public class QueryNewCustomPriceProc : Proc
    {
        /// <summary>
        /// 准备增加修改自定义
        /// </summary>
        public QueryNewCustomPriceProc()
            : base("DS_QueryNewCustomPrice")
        {
            // These three parameters and keys are the same as in AddNewCustomPriceProc, so one
            // param object serves both calls.
            Add("@PTypeID", "ptypeid");
            Add("@BTypeID", "btypeid");
            Add("@OperatorID", "operator");
        }

        /// <summary>
        /// 准备增加修改自定义
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // No result set is read. The return code is the whole outcome.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

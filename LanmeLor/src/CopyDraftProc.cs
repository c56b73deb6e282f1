/*
 * Wraps cw_zz_CopyDraftToDraft, which copies one draft voucher into another draft. The constructor
 * pairs five procedure parameters with param keys. Run executes the procedure and stores its
 * integer return code under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 草稿到草稿拷贝
    /// </summary>
    public class CopyDraftProc : Proc
    {
        /// <summary>
        /// 初始化草稿到草稿
        /// </summary>
        public CopyDraftProc()
            : base("cw_zz_CopyDraftToDraft")
        {
            Add("@VchCode", "vchCode");
            // Both the source type (oVchType) and the target type (nVchType) are passed, along
            // with the voucher code, input number and number.
            Add("@oVchType", "oVchType");
            Add("@nVchType", "nVchType");
            Add("@InputNo", "inputNo");
            Add("@Number", "number");
        }

        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // No rows are read back. Only the return code tells the caller how the copy went.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

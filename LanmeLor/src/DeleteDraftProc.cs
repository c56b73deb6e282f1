/*
 * Wraps z_deleteDlyndx to delete a draft by its vchcode. Run executes the procedure and stores the
 * integer return code under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 删除草稿
    /// </summary>
    public class DeleteDraftProc : Proc
    {
        /// <summary>
        /// 初始化删除草稿对象
        /// </summary>
        public DeleteDraftProc()
            : base("z_deleteDlyndx")
        {
            // The voucher code is the only input. The param object needs the key "vchcode".
            Add("@vchcode", "vchcode");
        }

        /// <summary>
        /// 执行删除草稿
        /// </summary>
        /// <param name="dbHelper">数据库帮助器</param>
        /// <param name="param">参数</param>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The return code is kept as the only result of the delete.
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

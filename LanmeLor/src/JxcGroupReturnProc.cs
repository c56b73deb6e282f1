/*
 * The third wrapper over P_Jxc_Group, with the same eight parameters as JxcGroupOutPutProc. Run
 * stores the int from ExecuteReturnValueProcedure under Str_ReturnValue, so the entry is a number
 * rather than a table or hash.
 */
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 维护商品档案目录
    /// </summary>
    public class JxcGroupReturnProc : Proc
    {
        public JxcGroupReturnProc()
            : base("P_Jxc_Group")
        {
            Add("@cMode", "cmode");
            Add("@lMode", "lmode");
            Add("@szFullName", "szfullname");
            Add("@szTypeID", "sztypeid");
            Add("@GroupID", "groupid");
            Add("@OperatorID", "operator");
            Add("@ktypeid", "ktypeid","");
            // @ReturnID is paired with key returnid, as in the other two P_Jxc_Group wrappers.
            Add("@ReturnID", "returnid");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int loadData = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}

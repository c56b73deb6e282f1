/*
 * Uses the same P_Jxc_Group procedure and parameter list as JxcGroupOutPutProc and
 * JxcGroupReturnProc. This variant executes it with ExecuteProcedure and stores the DataTable
 * under Str_ReturnValue, so choose among the three wrappers by the result shape needed.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 维护商品档案目录
    /// </summary>
    public class JxcGroupReturnDataTableProc : Proc
    {
        public JxcGroupReturnDataTableProc()
            : base("P_Jxc_Group")
        {
            Add("@cMode", "cmode");
            Add("@lMode", "lmode");
            Add("@szFullName", "szfullname");
            Add("@szTypeID", "sztypeid");
            Add("@GroupID", "groupid");
            Add("@OperatorID", "operator");
            Add("@ktypeid", "ktypeid", "");
            // Parameter order and keys match the sibling wrappers exactly, so a change to
            // P_Jxc_Group's parameters must be mirrored in all three.
            Add("@ReturnID", "returnid");            
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}

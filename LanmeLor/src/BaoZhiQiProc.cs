/*
 * Binds the stored procedure P_HH_BaoZhiQi to four "@" parameters, each paired with a lowercase
 * key. Run calls base.Run with the same helper and param, then executes the procedure by Name and
 * stores the returned DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BaoZhiQiProc : Proc
    {
        public BaoZhiQiProc()
            : base("P_HH_BaoZhiQi")
        {
            Add("@Ktypeid", "ktypeid");
            Add("@days", "days");
            Add("@sort", "sort");
            Add("@OperatorID", "operator");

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

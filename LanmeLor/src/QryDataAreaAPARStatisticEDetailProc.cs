/*
 * Uses the same four parameters as QryDataAreaAPARStatisticBDetailProc, bound to
 * P_HH_QryDataAreaAPARStatisticEDetail. Run stores its DataTable under Str_ReturnValue after
 * calling base.Run.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 应收账款统计
    /// </summary>
    public class QryDataAreaAPARStatisticEDetailProc : Proc
    {
        public QryDataAreaAPARStatisticEDetailProc()
            : base("P_HH_QryDataAreaAPARStatisticEDetail")
        {
            // These keys match the area B-detail and area summary wrappers, so the same keys serve
            // all three.
            Add("@DeptID", "dtypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEnddate", "enddate");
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

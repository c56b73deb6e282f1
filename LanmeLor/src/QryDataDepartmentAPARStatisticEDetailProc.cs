/*
 * A department E-detail query bound to P_HH_QryDataDepartmentAPARStatisticEDetail, with the same
 * four keys as the other department and area wrappers. Run stores the DataTable under
 * Str_ReturnValue after calling base.Run.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 应收账款统计
    /// </summary>
    public class QryDataDepartmentAPARStatisticEDetailProc : Proc
    {
        public QryDataDepartmentAPARStatisticEDetailProc()
            : base("P_HH_QryDataDepartmentAPARStatisticEDetail")
        {
            // @DeptID is paired with key dtypeid, matching the area wrappers.
            Add("@DeptID", "dtypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEnddate", "enddate");
            Add("@OPERATORID", "operator");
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

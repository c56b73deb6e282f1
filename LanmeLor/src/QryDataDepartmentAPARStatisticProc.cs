/*
 * A department summary bound to P_HH_QryDataDepartmentAPARStatistic, with keys dtypeid, begindate,
 * enddate and operator. Run calls base.Run, executes the procedure and stores the DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 应收账款统计
    /// </summary>
    public class QryDataDepartmentAPARStatisticProc : Proc
    {
        public QryDataDepartmentAPARStatisticProc()
            : base("P_HH_QryDataDepartmentAPARStatistic")
        {
            Add("@DeptID", "dtypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEnddate", "enddate");
            // The operator key is paired here with the upper-case @OPERATORID parameter.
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

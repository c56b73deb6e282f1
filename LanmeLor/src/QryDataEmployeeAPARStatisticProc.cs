/*
 * An employee summary bound to P_HH_QryDataEmployeeAPARStatistic, with keys etypeid, begindate,
 * enddate and operator. Run calls base.Run and stores the procedure's DataTable under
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
    public class QryDataEmployeeAPARStatisticProc : Proc
    {
        public QryDataEmployeeAPARStatisticProc()
            : base("P_HH_QryDataEmployeeAPARStatistic")
        {
            Add("@eTypeID", "etypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEnddate", "enddate");
            // Here the operator key is paired with the upper-case @OPERATORID, unlike the list
            // variant's @OperatorID.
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

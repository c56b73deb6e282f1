/*
 * The area-level counterpart of the B and E detail wrappers, bound to
 * P_HH_QryDataAreaAPARStatistic with the same four keys. Run calls base.Run and stores the
 * DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 应收账款统计
    /// </summary>
    public class QryDataAreaAPARStatisticProc : Proc
    {
        public QryDataAreaAPARStatisticProc()
            : base("P_HH_QryDataAreaAPARStatistic")
        {
            Add("@DeptID", "dtypeid");
            // The dates use keys begindate and enddate, although the parameters are named
            // @szBeginDate and @szEnddate.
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

/*
 * Binds P_HH_QryDataBETypeSaleStatistic to typeid, a date range, cmode and operator. Run calls
 * base.Run and stores the procedure's DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataBETypeSaleStatisticProc : Proc
    {
        public QryDataBETypeSaleStatisticProc()
            : base("P_HH_QryDataBETypeSaleStatistic")
        {
            // This summary takes key typeid where QryDataBETypeSaleStatisticListProc takes parid.
            Add("@Typeid", "typeid");
            Add("@szBegindate", "begindate");
            Add("@szEnddate", "enddate");
            Add("@cMode", "cmode");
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

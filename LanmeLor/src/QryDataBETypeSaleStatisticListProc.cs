/*
 * Binds P_HH_QryDataBETypeSaleStatisticList to parid, a date range, cmode and operator. Run calls
 * base.Run, executes the procedure and stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataBETypeSaleStatisticListProc : Proc
    {
        public QryDataBETypeSaleStatisticListProc()
            : base("P_HH_QryDataBETypeSaleStatisticList")
        {
            // Parameter names here drop the sz prefix (@ParID, @BeginDate) and use @CMode with a
            // capital C, while the keys stay lowercase.
            Add("@ParID", "parid");
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@CMode", "cmode");
            Add("@OperatorID", "operator");

        }

        /// <summary>
        /// 执行子类扩展方法
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}

/*
 * Uses the same four parameters as CommissionStockQueryListProc, bound to
 * P_HH_CommissionStockQuery. Run calls base.Run and stores the procedure's DataTable under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CommissionStockQueryProc : Proc
    {
        public CommissionStockQueryProc()
            : base("P_HH_CommissionStockQuery")
        {
            Add("@cMode", "cmode");
            // The btypeid key is paired with @szBtypeId, spelled with a lower-case t, unlike
            // @szBTypeID in the balance queries.
            Add("@szBtypeId", "btypeid");
            Add("@szParID", "parid", "");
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

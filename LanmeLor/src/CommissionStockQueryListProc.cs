/*
 * Binds P_HH_CommissionStockQuery_List to mode, btypeid, parid and operator. Run calls base.Run,
 * executes the procedure and stores its DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CommissionStockQueryListProc : Proc
    {
        public CommissionStockQueryListProc()
            : base("P_HH_CommissionStockQuery_List")
        {
            Add("@cMode", "cmode");
            Add("@szBtypeId", "btypeid");
            // Only @szParID is registered with a third argument, an empty string, and the
            // parameter list matches CommissionStockQueryProc.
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

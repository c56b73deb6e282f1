/*
 * Runs Z_OrderBomBillType with @cMode, @ParID and @ChildId and stores only its integer return
 * value under Str_ReturnValue. @cMode pairs with Mode, as in SaveBomTreeProc.
 */
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class OrderBomBillTypeProc : Proc
    {
        public OrderBomBillTypeProc()
            : base("Z_OrderBomBillType")
        {
            Add("@cMode", "Mode");
            Add("@ParID", "ParID");
            Add("@ChildId", "ChildId");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

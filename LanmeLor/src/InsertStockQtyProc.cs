/*
 * Runs p_erp_InsertStockQty with the keys ktypeid, ptypeid, kwtypeid, qty, enablenum, onlyuid and
 * unit1. It returns the procedure's integer return value under Str_ReturnValue, and no rows are
 * read back.
 */
using System.Data.Common;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class InsertStockQtyProc : Proc
    {
        public InsertStockQtyProc()
            : base("p_erp_InsertStockQty")
        {
            Add("@KtypeID", "ktypeid");
            Add("@PtypeId", "ptypeid");
            Add("@KWtypeId", "kwtypeid");
            Add("@Qty", "qty");
            Add("@enablenum", "enablenum");
            Add("@OnlyUID", "onlyuid");
            Add("@Unit1", "unit1");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
}
}

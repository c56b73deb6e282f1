/*
 * Calls Lcb_SaveLendBorrow00 with btypeid, ptypeid, qty, total, cLendTag and price, and stores its
 * integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveLendBorrow00Proc : Proc
    {
        public SaveLendBorrow00Proc()
            : base("Lcb_SaveLendBorrow00")
        {
            Add("@szBTypeID", "btypeid", null, null);
            Add("@szPTypeID", "ptypeid", null, null);
            Add("@dQty", "qty", null, null);
            Add("@dTotal", "total", null, null);
            // cLendTag is the only key here that is not all lower case; UpdateLendBorrow00Proc
            // reads it under the same spelling.
            Add("@cLendTag", "cLendTag", null, null);
            Add("@dPrice", "price", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}

/*
 * Calls Lcb_DeleteLendBorrow00 with the btypeid, ptypeid and ktypeid keys from the caller's hash.
 * It stores the procedure's integer return value under Str_ReturnValue in ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeleteLendBorrow00Proc : Proc
    {
        public DeleteLendBorrow00Proc()
            : base("Lcb_DeleteLendBorrow00")
        {
            Add("@szBTypeID", "btypeid", null, null);
            Add("@szPTypeID", "ptypeid", null, null);
            Add("@szKTypeID", "ktypeid", null, null);
           
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // This executes only after base.Run has received the hash.
            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}

/*
 * Calls Lcb_UpdateLendBorrow00 with btypeid, ktypeid, cLendTag and operatorid and stores its
 * integer return value under Str_ReturnValue. No ptypeid is sent, unlike SaveLendBorrow00Proc.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpdateLendBorrow00Proc :Proc
    {
        public UpdateLendBorrow00Proc()
            : base("Lcb_UpdateLendBorrow00")
        {
            Add("@szBTypeID", "btypeid", null, null);
            Add("@szKTypeID", "ktypeid", null, null);
            Add("@cLendTag", "cLendTag", null, null);
            Add("@OperatorID", "operatorid", null, null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}

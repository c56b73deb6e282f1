/*
 * Queries Lcb_QueryLendBorrow00 by the btypeid, ktypeid and operatorid keys and stores the
 * resulting DataTable under Str_ReturnValue. It sends no ptypeid, unlike DeleteLendBorrow00Proc.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class Lcb_QueryLendBorrow00Proc : Proc
    {
        public Lcb_QueryLendBorrow00Proc()
            : base("Lcb_QueryLendBorrow00")
        {
            Add("@szBTypeID", "btypeid", null, null);
            Add("@szKtypeid", "ktypeid", null, null);
            Add("@OperatorID", "operatorid", null, null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable _value = dbHelper.ExecuteProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}

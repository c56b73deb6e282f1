/*
 * Runs P_HH_QueryLendBorrow and stores the DataTable it returns under Str_ReturnValue. Compared
 * with Lcb_QueryLendBorrow00Proc, it also passes ptypeid and cstarttag.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class QueryLendBorrowProc : Proc
    {
        public QueryLendBorrowProc()   
            : base("P_HH_QueryLendBorrow")
        {
            Add("@szBTypeID", "btypeid", null, null);
            Add("@szPTypeID", "ptypeid", null, null);
            Add("@szktypeid", "ktypeid", null, null);
            Add("@cStartTag", "cstarttag", null, null);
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

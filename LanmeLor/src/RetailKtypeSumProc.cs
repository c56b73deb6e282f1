/*
 * Runs p_hh_RetailKtypeSum with a ktypeid, a ptypeid, a date range and an operator, and returns
 * the summed retail rows as a DataTable under Str_ReturnValue, in the same way as the other retail
 * queries.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class RetailKtypeSumProc : Proc
    {
        public RetailKtypeSumProc()
            : base("p_hh_RetailKtypeSum")
        {
            Add("@szKTypeID", "ktypeid", null);
            Add("@szPTypeID", "ptypeid", null);
            Add("@szBeginDate", "begindate",null);
            Add("@szEndDate", "enddate",null );
             Add("@OperatorID", "operator",null );
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}

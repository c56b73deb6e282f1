/*
 * Runs P_HH_QryDataGoodsSaleCostList with a voucher type id, a draft tag, a date range, four
 * type-id filters and an operator, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataGoodsSaleCostListProc : Proc
    {
        public QryDataGoodsSaleCostListProc()
            : base("P_HH_QryDataGoodsSaleCostList")
        {
            Add("@iVchTypeID", "vchtypeid", null);
            Add("@iDraftTag", "drafttag", null);
            // @szStartDate takes its value from begindate, so callers send the same begindate and
            // enddate pair as they do for the other queries.
            Add("@szStartDate", "begindate",null);
            Add("@szEndDate", "enddate",null );
            Add("@btypeid", "btypeid",null );
            Add("@etypeid", "etypeid",null );
            Add("@ktypeid", "ktypeid",null );
            Add("@ptypeid", "ptypeid",null );
            Add("@Operator", "operator", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}

/*
 * Runs p_hh_QrySaleAnalyList with a mode, four type-id filters, two date ranges and an operator,
 * and returns the rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QrySaleAnalyListProc : Proc
    {
        public QrySaleAnalyListProc()
            : base("p_hh_QrySaleAnalyList")
        {
            Add("@cmode", "mode", null);
            Add("@ptypeid", "ptypeid", null);
            Add("@ktypeid", "ktypeid", null);
            Add("@btypeid", "btypeid", null);
            Add("@etypeid", "etypeid", null);
            // Two date ranges go in: begindate and enddate fill the ser pair, and dbstardate and
            // dbenddate fill the db pair.
            Add("@serstardate", "begindate",null);
            Add("@serenddate", "enddate",null );
            Add("@dbstardate", "dbstardate",null );
            Add("@dbenddate", "dbenddate",null );
            Add("@OperatorID", "operator", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}

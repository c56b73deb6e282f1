/*
 * Runs p_hh_QrySaleAnaly with the same parameters as QrySaleAnalyListProc plus one more, and
 * returns the rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QrySaleAnalyProc : Proc
    {
        public QrySaleAnalyProc()
            : base("p_hh_QrySaleAnaly")
        {
            Add("@cmode", "mode", null);
            Add("@ptypeid", "ptypeid", null);
            Add("@ktypeid", "ktypeid", null);
            Add("@btypeid", "btypeid", null);
            Add("@etypeid", "etypeid", null);
            Add("@serstardate", "begindate",null);
            Add("@serenddate", "enddate",null );
            Add("@dbstardate", "dbstardate",null );
            Add("@dbenddate", "dbenddate",null );
            // This is the only parameter that QrySaleAnalyListProc does not have; @partypeid is
            // filled from the sztypeid key.
            Add("@partypeid", "sztypeid",null );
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

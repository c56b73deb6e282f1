/*
 * Runs P_HH_MDRetailAnaly with a menid, a ptypeid, a date range and an operator, and returns the
 * result rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class MDRetailAnalyProc : Proc
    {
        public MDRetailAnalyProc()
            : base("P_HH_MDRetailAnaly")
        {
            Add("@MenID", "menid", null);
            Add("@szPTypeID", "ptypeid", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
            // The key here is operator, while @OperatorID in CreateRedProc reads operatorid, so
            // each caller must send the key that this proc expects.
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

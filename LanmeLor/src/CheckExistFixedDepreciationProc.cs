/*
 * Wraps P_HH_CheckExistFixedDepreciation with the cMode, StartDate and EndDate parameters, and
 * chooses how to execute it based on cMode.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckExistFixedDepreciationProc : Proc
    {
        public CheckExistFixedDepreciationProc()
          : base("P_HH_CheckExistFixedDepreciation")
        {
			Add("@cMode", "cMode");
			Add("@StartDate", "StartDate");
			Add("@EndDate", "EndDate");
		}
        
        public override void Run(DbHelper dbHelper, IHashObject param)
        { 
            base.Run(dbHelper, param);
            string strMode = param.GetValue<string>("cMode");
            DataTable dt = new DataTable();
            // For cMode "1" the scalar result is discarded, so callers receive an empty DataTable.
            // Any other mode, including a missing one, returns the procedure's result set.
            if (strMode == "1")
            {
                dbHelper.ExecuteScalerProcedure(Name);
            }
            else
            {
                dt = dbHelper.ExecuteProcedure(Name);
            }

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

/*
 * Runs P_HH_MDSaleStatistic and returns its rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class MDSaleStatisticProc : Proc
    {
        public MDSaleStatisticProc()
            : base("P_HH_MDSaleStatistic")
        {
            // The five parameters and keys are the same as in MDRetailAnalyProc and only the
            // procedure name differs, so one request hash can feed either proc.
            Add("@MenID", "menid", null);
            Add("@szPTypeID", "ptypeid", null);
            Add("@szBeginDate", "begindate", null);
            Add("@szEndDate", "enddate", null);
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

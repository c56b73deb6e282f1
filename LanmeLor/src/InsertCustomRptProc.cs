/*
 * Runs P_AC_InsertCustomRpt with @RptID and @RptName and stores the output-parameter values, read
 * as one object, under Str_ReturnValue.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class InsertCustomRptProc : Proc
    {
        public InsertCustomRptProc()
            : base("P_AC_InsertCustomRpt")
        {
            // @RptID carries a third argument, the integer zero; @RptName has none.
            Add("@RptID", "rptid", 0);
            Add("@RptName", "rptname");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject OutValue = dbHelper.ExecuteOutputParameterProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, OutValue);
        }
    }
}

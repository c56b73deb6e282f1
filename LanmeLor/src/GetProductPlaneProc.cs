/*
 * Two wrappers call the same procedure, p_hh_getProductPlane, with the same six parameters.
 * GetProductPlaneProc stores the result table, while GetProductPlaneDProc keeps only the integer
 * from ExecuteReturnValueProcedure. Both pass the param to base.Run first.
 */
using System.Data.SqlClient;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetProductPlaneProc : Proc
    {
        public GetProductPlaneProc()
            : base("p_hh_getProductPlane")
        {
            Add("@cmode", "cmode");
            Add("@etypeid", "etypeid");
            Add("@dtypeid", "dtypeid");
            // @StarteDate is fed from the begindate key, not from a key named after the parameter.
            Add("@StarteDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@OPERATOR", "operator");
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }
    public class GetProductPlaneDProc : Proc
    {
        public GetProductPlaneDProc()
            : base("p_hh_getProductPlane")
        {
            Add("@cmode", "cmode");
            Add("@etypeid", "etypeid");
            Add("@dtypeid", "dtypeid");
            Add("@StarteDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            // Unlike the sibling above, no DataTable is stored; callers get an int under
            // Str_ReturnValue.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }

}

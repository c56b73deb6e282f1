/*
 * Runs p_hh_QueryDsdfMX and returns its detail table together with a total read from an output
 * parameter.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class QueryDsdfMXProc : Proc
    {
        public QueryDsdfMXProc()
            : base("p_hh_QueryDsdfMX")
        {
            Add("@szPTypeID", "ptypeid");
            Add("@szZeroTypeID", "zerotypeid");
            Add("@szBTypeID", "btypeid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");
            Add("@dTotal", "total", "");
            Add("@CalcFlag", "calcflag", 1);
            Add("@dSpareFirst", "dsparefirst", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The out argument replaces param, so the total below comes from the output values.
            var dt = dbHelper.ExecuteProcedureAndOutputParameter(this.Name, out param);
            IHashObject res = new HashObject();
            res["dt"] = dt;
            // An empty output "" becomes "0", while "12.5" passes through as "12.5". The value
            // stays a string and is read twice.
            res["total"] = param.GetValue<string>("@dtotal") == "" ? "0" : param.GetValue<string>("@dtotal");
            ReturnValues.Add(Str_ReturnValue, res);
        }
    }
}

/*
 * Calls a stored procedure: the constructor registers seven parameters, each paired with a
 * lowercase key, and Run calls the base Run before executing the procedure and storing its output
 * parameters as one return value.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class LFSProc : Proc
    {
        public LFSProc()
            : base("P_AC_GetLFS")
        {
            // Only @Value gets a third argument, the decimal 0m.
            Add("@Value", "value", 0m);
            Add("@Fusercode", "fusercode");
            Add("@FYear", "fyear");
            Add("@FPeriod", "fperiod");
            Add("@FDC", "fdc");
            Add("@AssistItems", "assistitems");
            Add("@NoCharge", "nocharge");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The whole returned output-parameter object is stored under Str_ReturnValue, not a
            // single field of it.
            IHashObject result = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

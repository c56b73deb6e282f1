/*
 * Runs P_HH_IntegralQry with a query type, two IDs, two generic parameters and a where-clause
 * string. It returns both the table and the return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class VipCardIntegrationChangePtypeLoadBillNdxProc : Proc
    {
        public VipCardIntegrationChangePtypeLoadBillNdxProc()
            : base("P_HH_IntegralQry")
        {
            Add("@QryType", "QryType");
            Add("@ID", "ID");
            Add("@MID", "MID");
            Add("@Parm1", "Parm1");
            Add("@Parm2", "Parm2");
            Add("@WhereSql", "WhereSql");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result;
            var dt = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out result);
            IHashObject res = new HashObject();
            // The keys differ from the WJGL procs: here "value" holds the return code and "result"
            // holds the table.
            res["value"] = result;
            res["result"] = dt;
            ReturnValues.Add(Str_ReturnValue, res);
        }
    }
}

/*
 * Runs P_HH_GroupPtypeQry with a query type, the id and mid values, two extra values and the
 * wheresql value from the caller's hash, and stores the resulting table under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GroupPtypeQryProc : Proc
    {
        public GroupPtypeQryProc()
            : base("P_HH_GroupPtypeQry")
        {
            Add("@QryType", "qrytype");
            Add("@ID", "id");
            Add("@MID", "mid");
            Add("@Parm1", "parm1");
            Add("@Parm2", "parm2");
            Add("@WhereSql", "wheresql");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dtSource = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dtSource);
        }
    }
}

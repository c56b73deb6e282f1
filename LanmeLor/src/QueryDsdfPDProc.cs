/*
 * Runs p_hh_QueryDsdfPD with three type IDs and the operator and returns the result table
 * unchanged under the shared return key.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QueryDsdfPDProc : Proc
    {
        public QueryDsdfPDProc()
            : base("p_hh_QueryDsdfPD")
        {
            Add("@szPTypeID", "ptypeid");
            Add("@szBTypeID", "btypeid");
            Add("@szZeroTypeID", "zerotypeid");
            Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

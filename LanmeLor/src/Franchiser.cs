/*
 * Pairs a reader and a writer that take the same menid and sztypeid keys. FranchiserRightProc
 * returns the table from P_HH_GetFranchiserRight. SetFranchiserPtypeRightProc adds rstate, calls
 * P_HH_SetFranchiserRight as a non-query and returns the int from that call.
 */
using Carpa.Common;
using Carpa.Utility;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class FranchiserRightProc : Proc
    {
        public FranchiserRightProc()
            : base("P_HH_GetFranchiserRight")
        {
            Add("@MenID", "menid");
            Add("@szTypeID", "sztypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    public class SetFranchiserPtypeRightProc : Proc
    {
        public SetFranchiserPtypeRightProc()
            : base("P_HH_SetFranchiserRight")
        {
            Add("@MenID", "menid");
            Add("@szTypeID", "sztypeid");
            Add("@RState", "rstate");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            base.Run(dbHelper, param);
            // ExecuteNonQueryProcedure yields an int, so the setter's Str_ReturnValue holds a
            // number where the reader's holds a table.
            int result = dbHelper.ExecuteNonQueryProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

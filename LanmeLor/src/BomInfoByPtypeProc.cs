/*
 * Runs P_HH_GetBomInfoByPtype as a non-query with ptype, quantity and date lists, an operator and
 * a guid, so Run adds nothing to ReturnValues.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class BomInfoByPtypeProc : Proc
    {
        public BomInfoByPtypeProc()
            : base("P_HH_GetBomInfoByPtype")
        {
            this.Add("@Ptypes", "ptypes");
            this.Add("@Qtys", "qtys");
            this.Add("@ToDates", "todates");
            this.Add("@OperatorID", "operatorid");
            // BomInfoByPtypeDealProc also binds this guid key, as its only parameter.
            this.Add("@guid", "guid");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(Name);
        }
    }
}

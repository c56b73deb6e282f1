/*
 * Runs P_HH_GetPtypeQtyInMRP as a non-query with ptype, quantity and date lists, used types, an
 * operator, a flag and a guid; nothing is added to ReturnValues.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class PtypeQtyInMrpProc : Proc
    {
        public PtypeQtyInMrpProc()
            : base("P_HH_GetPtypeQtyInMRP")
        {
            this.Add("@Ptypes", "ptypes");
            this.Add("@Qtys", "qtys");
            this.Add("@ToDates", "todates");
            this.Add("@usedtypes", "usedtypes");
            this.Add("@operatorid", "operatorid");
            this.Add("@flag", "flag");
            // guid is the only parameter this class shares with PtypeQtyInMrpDealProc.
            this.Add("@guid", "guid");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(Name);
        }
    }
}

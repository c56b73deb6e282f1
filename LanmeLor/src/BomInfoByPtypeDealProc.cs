/*
 * Runs P_HH_GetBomInfoByPtype_Deal with a guid as its only input and hands the resulting DataTable
 * back under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class BomInfoByPtypeDealProc : Proc
    {
        public BomInfoByPtypeDealProc()
            : base("P_HH_GetBomInfoByPtype_Deal")
        {
            // BomInfoByPtypeProc binds this same guid key alongside its ptype, quantity and date
            // lists.
            this.Add("@guid", "guid");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

/*
 * Runs Lcb_SaveToGatheringPtypeDly for one ptypeid, binding ten keys without defaults, and
 * publishes the procedure's return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveToGatheringPtypeProc : Proc
    {
        public SaveToGatheringPtypeProc()
            : base("Lcb_SaveToGatheringPtypeDly")
        {
            Add("@szBTypeID", "btypeid");
            Add("@nVchCode", "vchcode");
            Add("@nGatheringVchCode", "gvchcode");
            Add("@szPTypeID", "ptypeid");
            Add("@dQty", "qty");
            Add("@dTotal", "total");
            Add("@nType", "ntype");
            Add("@nDlyorder", "dlyorder");
            Add("@lsFee", "isfee");
            // Compared with SaveToBakGatheringPtypeProc, the one extra key is "dealpreferenflag".
            Add("@dealPreferenFlag", "dealpreferenflag");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int erroNum = 0;
            // Unlike the Bak variants, the return code arrives through an out argument, not the
            // call's return value.
            dbHelper.ExecuteReturnValueProcedure(Name, out erroNum);
            ReturnValues.Add(Str_ReturnValue, erroNum);
        }
    }
}

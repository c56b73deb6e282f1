/*
 * Two procs run p_hh_SaveToBakGathering and p_hh_SaveToBakGatheringPtype with shared btypeid,
 * vchcode, gatheringvchcode, total, ntype and isfee keys; the second adds ptype, quantity and
 * dlyorder keys. Both publish only the integer return value of the call.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveToBakGatheringProc : Proc
    {
        public SaveToBakGatheringProc():base("p_hh_SaveToBakGathering")
        {
            Add("@szBTypeID", "btypeid");
            Add("@nVchCode", "vchcode");
            Add("@nGatheringVchCode", "gatheringvchcode");
            // @dTotal uses the true flag, not a default.
            base.Add("@dTotal", "total", true);
            Add("@nType", "ntype");
            // @lsFee reads key "isfee" and defaults to 0.
            Add("@lsFee", "isfee",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject obj = new HashObject();
            int erroNum = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, erroNum);
        }
    }

    public class SaveToBakGatheringPtypeProc : Proc
    {
        public SaveToBakGatheringPtypeProc()
            : base("p_hh_SaveToBakGatheringPtype")
        {
            Add("@szBTypeID", "btypeid");
            Add("@nVchCode", "vchcode");
            Add("@nGatheringVchCode", "gatheringvchcode");
            Add("@szPtypeid", "ptypeid");
            base.Add("@dTotal", "total", true);
            base.Add("@dQty", "qty", true);
            Add("@nType", "ntype");
            Add("@nDlyorder", "dlyorder");
            Add("@lsFee", "isfee",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject obj = new HashObject();
            // The integer return code is stored as it is under Str_ReturnValue.
            int erroNum = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, erroNum);
        }
    }
}

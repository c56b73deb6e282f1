/*
 * Runs Lcb_SaveToGatheringDly with six request keys and publishes the return code it gets through
 * an out argument.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveToGatheringProc : Proc
    {
        public SaveToGatheringProc()
            : base("Lcb_SaveToGatheringDly")
        {
            Add("@szBTypeID", "btypeid");
            Add("@nVchCode", "vchcode");
            // The gathering voucher code comes from "gvchcode" here, while SaveToBakGatheringProc
            // reads "gatheringvchcode"; none of these keys has a default.
            Add("@nGatheringVchCode", "gvchcode");
            Add("@dTotal", "total");
            Add("@nType", "ntype");
            Add("@lsFee", "isfee");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int erroNum = 0;
            dbHelper.ExecuteReturnValueProcedure(Name, out erroNum);
            ReturnValues.Add(Str_ReturnValue, erroNum);
        }
    }
}

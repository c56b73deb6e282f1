/*
 * Wraps P_AC_DealFlowNoFDlyNdx with five paired parameters and returns its output values together
 * with the return code in one hash object.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DealFlowNoFDlyNdxProc : Proc
    {
        public DealFlowNoFDlyNdxProc()
            : base("P_AC_DealFlowNoFDlyNdx")
        {
            Add("@OperatorID", "OperatorID");
            // @FYear and @FPeriod are paired with Year and Period, not with names matching the
            // parameters.
            Add("@FYear", "Year");
            Add("@FPeriod", "Period");
            Add("@RetMsg", "RetMsg");
            Add("@RetDealCount", "RetDealCount");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ob = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out ob);
            // The return code is added under "result" next to the output values.
            ob["result"] = result;
            ReturnValues.Add(Str_ReturnValue, ob);
        }
    }
}

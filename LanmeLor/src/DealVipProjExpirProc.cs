/*
 * Calls P_DealVipProjCountExpir with balancetype, two balance parameters, dealoperid and
 * balancedate, plus two parameters registered with starting values of 0 and an empty string. The
 * returned output map gets plain-named copies of those two values and the return code under "iret"
 * rather than "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DealVipProjExpirProc : Proc
    {
        public DealVipProjExpirProc()
            : base("P_DealVipProjCountExpir")
        {
            Add("@BalanceType", "balancetype");
            Add("@BalanceParam1", "balanceparam1");
            Add("@BalanceParam2", "balanceparam2");
            Add("@DealOperID", "dealoperid");
            Add("@BalanceDate", "balancedate");
            Add("@RetVchcode125", "retvchcode125", 0);
            Add("@retMsg", "retmsg", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject oRef;
            int i = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out oRef);
            // These are copies, so the "@"-prefixed entries also stay in the map.
            oRef["retmsg"] = oRef["@retmsg"];
            oRef["retvchcode125"] = oRef["@retvchcode125"];
            oRef["iret"] = i;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}

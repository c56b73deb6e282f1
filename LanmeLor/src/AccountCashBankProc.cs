/*
 * Calls F_GetAllAtypeInfo with values from the keys cmode, atypeid, period and operatorid, and
 * returns its result table under Str_ReturnValue. Only @OperatorID sets it apart from
 * AccountBusinessProc.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AccountCashBankProc : Proc
    {
        public AccountCashBankProc()
            : base("F_GetAllAtypeInfo")
        {
            Add("@cMode", "cmode");
            Add("@szAtypeId", "atypeid");
            Add("@szPeriod", "period");
            Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

/*
 * Runs p_BS_GetAtypeInfo with values from the keys cmode, atypeid and period, and stores the table
 * it returns under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class AccountBusinessProc : Proc
    {
        public AccountBusinessProc()
            : base("p_BS_GetAtypeInfo")
        {
            Add("@cMode", "cmode");
            Add("@szAtypeID", "atypeid");
            Add("@szPeriod", "period");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

/*
 * Runs p_AC_WorkInAccount with @cMode, read from key cmode, and stores the integer return value.
 * GetCalBalanceProc calls the same procedure with @vflag instead.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class WorkInAccountProc : Proc
    {
        public WorkInAccountProc()
            : base("p_AC_WorkInAccount")
        {
            Add("@cMode", "cmode", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, _value);
        }

    }
}

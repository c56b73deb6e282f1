/*
 * Runs p_AC_WorkInAccount with only @vflag, read from key vflag, and stores its integer return
 * value. WorkInAccountProc calls the same procedure through @cMode instead.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCalBalanceProc : Proc
    {
        public GetCalBalanceProc()
            : base("p_AC_WorkInAccount")
        {
            Add("@vflag", "vflag", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, _value);
        }

    }
}

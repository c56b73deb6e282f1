/*
 * Runs p_BS_GetAtypemanyInfo with a mode and a period year, read from the keys cmode and
 * periodyear, and returns the table it yields under Str_ReturnValue.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class AtypeManyInfoProc : Proc
    {
        public AtypeManyInfoProc()
            : base("p_BS_GetAtypemanyInfo")
        {
            Add("@cmode", "cmode");
            Add("@szPeriodYear", "periodyear");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {

            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

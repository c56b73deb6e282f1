/*
 * Runs p_hh_Getzerotype with no registered parameters and returns its result table. param is still
 * passed to the base Run before the execute call.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetzerotypeProc : Proc
    {
        public GetzerotypeProc()
            : base("p_hh_Getzerotype")
        {
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

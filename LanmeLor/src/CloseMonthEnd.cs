/*
 * Calls Z_UnMonthClose, registering no parameters of its own, and returns its integer return code
 * in a new map under "result", in the same shape as SysMonthEnd.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CloseMonthEnd : Proc
    {
        public CloseMonthEnd() : base("Z_UnMonthClose") { }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int iRetVal;
            IHashObject oRef = new HashObject();
            dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

            oRef["result"] = iRetVal;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}

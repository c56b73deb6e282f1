/*
 * Wraps the p_hh_affboardop stored procedure for callers that need only its integer return value.
 * It uses the same procedure name and parameter list as GetCallBoardDataProc, which keeps a result
 * table instead.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CallBoardDataProc : Proc
    {
        public CallBoardDataProc()
                : base("p_hh_affboardop")
        {

            // @flag alone passes null as its third argument; the other six pass an empty string.
            Add("@flag", "flag", null, null);
            Add("@affrid", "affrid", "", null);
            Add("@senderID", "senderid", "", null);
            Add("@createdate", "createdate", "", null);
            Add("@subject", "subject", "", null);
            Add("@afftext", "afftext", "", null);
            Add("@ser", "ser", "", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // This runs after base.Run has been handed the caller's hash, and the integer is then
            // stored for the caller to read.
            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}

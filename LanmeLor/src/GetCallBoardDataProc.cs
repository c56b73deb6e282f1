/*
 * Calls p_hh_affboardop with the same seven parameters as CallBoardDataProc. It keeps the result
 * set as a DataTable rather than an integer return value.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCallBoardDataProc : Proc
    {
        public GetCallBoardDataProc()
                : base("p_hh_affboardop")
        {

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

            // ExecuteProcedure runs after base.Run has been given the caller's values, and the
            // table is stored under Str_ReturnValue for the caller to read.
            DataTable _value = dbHelper.ExecuteProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }
    }
}

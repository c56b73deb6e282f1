/*
 * Runs p_hh_SaveBackupMore with the single setstring value and stores the integer from
 * ExecuteNonQueryProcedure under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveBackupMoreProc : Proc
    {
        public SaveBackupMoreProc()
            : base("p_hh_SaveBackupMore")
        {
            Add("@setString", "setstring");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var i = dbHelper.ExecuteNonQueryProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, i);
        }
    }
}

/*
 * Wraps the z_deleteDly stored procedure. The constructor pairs three parameters with param keys.
 * Run executes the procedure and stores its integer return code under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// z_deleteDlyProcedure
    /// </summary>
    public class DeleteDlyProc : Proc
    {
        /// <summary>
        /// z_deleteDlyProcedure
        /// </summary>
        public DeleteDlyProc()
            : base("z_deleteDly")
        {
            Add("@dbname", "dbname");
            Add("@vchcode", "vchcode");
            // @xwDsfflag takes its value from the key "flag", not from a key with the parameter's
            // own name.
            Add("@xwDsfflag", "flag");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

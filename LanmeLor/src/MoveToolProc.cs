/*
 * Binds six parameters for D_MoveOneBasicNew: a database name, old id and parent, new parent,
 * level and new id. It runs the procedure and keeps its integer return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class MoveToolProc : Proc
    {
        public MoveToolProc() :
            base("D_MoveOneBasicNew")
        {
            Add("@szDBName", "dbname");
            Add("@szOldID", "oldid");
            Add("@szOldParID", "oldparid");
            Add("@szNewParID", "newparid");
            Add("@NewLeveal", "newleveal");
            Add("@szNewID", "newid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retValue;
            // The result arrives through the out parameter, not the call's return, and is stored
            // under Str_ReturnValue.
            dbHelper.ExecuteProcedureAndReturnValue(Name, out retValue);
            ReturnValues.Add(Str_ReturnValue, retValue);
        }
    }
}

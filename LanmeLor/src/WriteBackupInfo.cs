/*
 * Calls Z_Insertbackup with dbname, ztname, szdate, backupdbname and memo and returns only the
 * integer return code in a new map under "result". ReadBackupInfo reads through Readonedbf with a
 * single tablename value.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class WriteBackupInfo
        : Proc
    {
        public WriteBackupInfo()
            : base("Z_Insertbackup")
        {
            Add("@szDatabasename", "dbname");
            Add("@szZtname", "ztname");
            Add("@szDate", "szdate");
            Add("@szBackupname", "backupdbname");
            Add("@szMemo", "memo");
        }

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

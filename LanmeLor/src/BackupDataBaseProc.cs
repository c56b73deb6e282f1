/*
 * Calls p_bs_backup_db, pairing its three parameters with the dbname, filepath and flag keys, then
 * hands back only the procedure's integer return value inside a new map.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BackupDataBaseProc
      : Proc
    {
          public BackupDataBaseProc()
            : base("p_bs_backup_db")
        {
            Add("@backup_db_name", "dbname");
            Add("@filename", "filepath");
            Add("@flag", "flag");
        }

          public override void Run(DbHelper dbHelper, IHashObject param)
          {
              base.Run(dbHelper, param);

              int iRetVal;
              IHashObject oRef = new HashObject();
              dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

              // The "result" key matches the other map-returning classes in this document.
              oRef["result"] = iRetVal;
              ReturnValues.Add(Str_ReturnValue, oRef);
          }
    }
}

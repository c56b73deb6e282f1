/*
 * Runs pr_restore_db with a database name, file path and flag, stores its integer return code
 * under the shared return key, then turns on three SQL Server options on the same helper.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class PRestorDataBase
      : Proc
    {
         public PRestorDataBase()
            : base("pr_restore_db")
        {
            Add("@restore_db_name", "databasename");
            Add("@filename", "fpath");
            Add("@flag", "flags", true);
        }
      
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int iRetVal;

            IHashObject oRef = new HashObject();
            // The code is wrapped in a hash object under "result", so callers read it from that
            // object rather than as a bare int.
            dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

            oRef["result"] = iRetVal;
            ReturnValues.Add(Str_ReturnValue, oRef);

            string sqlString = string.Empty;
            // 'show advanced options' is set first because the two options set below are advanced
            // options, and each sp_configure is followed by RECONFIGURE so the change takes
            // effect.
            sqlString = "EXEC sp_configure 'show advanced options', 1 ";
            dbHelper.ExecuteNonQuerySQL(sqlString);

            sqlString = "RECONFIGURE WITH override";
            dbHelper.ExecuteNonQuerySQL(sqlString);

            sqlString = "EXEC sp_configure 'xp_cmdshell', 1 ";
            dbHelper.ExecuteNonQuerySQL(sqlString);

            sqlString = "RECONFIGURE WITH override";
            dbHelper.ExecuteNonQuerySQL(sqlString);

            sqlString = "EXEC sp_configure 'Ad Hoc Distributed Queries', 1 ";
            dbHelper.ExecuteNonQuerySQL(sqlString);

            sqlString = "RECONFIGURE WITH override";
            dbHelper.ExecuteNonQuerySQL(sqlString);
        }
    }
}

/*
 * Calls Readonedbf and returns its rows as a DataTable.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class ReadBackupInfo
      : Proc
    {
         public ReadBackupInfo()
            : base("Readonedbf")
        {
            // The procedure's @DbName value is taken from the "tablename" key, not "dbname".
            Add("@DbName", "tablename");
        }

         public override void Run(DbHelper dbHelper, IHashObject param)
         {
             base.Run(dbHelper, param);
             
             DataTable dtResult = dbHelper.ExecuteProcedure(this.Name);
             ReturnValues.Add(Str_ReturnValue, dtResult);
         }
    }
}

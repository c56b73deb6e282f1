/*
 * Runs z_createApplyDly and publishes its output parameters, with four type ids copied to plain
 * request keys and the return code added under "erroNum".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CreateApplyDlyProc : Proc
    {
        public CreateApplyDlyProc()
            : base("z_createApplyDly")
        {
            Add("@oldVchcode", "oldvchcode");
            // The empty-string defaults let callers leave these ids out, and the procedure's
            // values for them are read back after execution.
            Add("@newvchcode", "newvchcode", "");
            Add("@szDTypeID", "dtypeid", "");
            Add("@szKTypeID", "ktypeid", "");
            Add("@szETypeID", "etypeid", ""); 
            Add("@SzPtypeid", "ptypeid", "");
            Add("@SzKWtypeid", "kwtypeid", "");
            Add("@nHightAuditStatus", "hightauditstatus", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // param is reassigned to the output dictionary, so the values written below go into
            // that object and not into the caller's.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            // Only dtypeid, ktypeid, etypeid and ptypeid are copied to plain keys, and kwtypeid is
            // not.
            param["dtypeid"] = param["@szdtypeid"];
            param["ktypeid"] = param["@szktypeid"];
            param["etypeid"] = param["@szetypeid"]; 
            param["ptypeid"] = param["@szptypeid"];
            param["erroNum"] = result;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}

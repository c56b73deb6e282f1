/*
 * Runs Z_createDraftDly and publishes its output parameters, with five type ids copied to plain
 * keys and the return code under "erroNum".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CreateDraftDlyProc : Proc
    {
        public CreateDraftDlyProc()
            : base("Z_createDraftDly")
        {
            Add("@modiDly", "modidly");
            Add("@nAdraft", "draft");
            Add("@oldVchcode", "oldvchcode");
            // These six entries use base.Add with a true flag instead of a default; five are read
            // back after execution, but newvchcode is not copied to a plain key.
            base.Add("@newvchcode", "newvchcode", true);
            base.Add("@szBTypeID", "btypeid", true);
            base.Add("@szKTypeID", "ktypeid", true);
            base.Add("@szETypeID", "etypeid", true);
            base.Add("@SzPtypeid", "ptypeid", true);
            base.Add("@szAtypeid", "atypeid", true);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // param now refers to the output dictionary, not the caller's object.
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out param);
            param["ptypeid"] = param["@szptypeid"];
            param["btypeid"] = param["@szbtypeid"];
            param["atypeid"] = param["@szatypeid"];
            param["ktypeid"] = param["@szktypeid"];
            param["etypeid"] = param["@szetypeid"];
            param["erroNum"] = result;
            ReturnValues.Add(Str_ReturnValue, param);
        }
    }
}

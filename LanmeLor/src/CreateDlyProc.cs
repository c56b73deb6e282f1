/*
 * Runs Z_CreateDly and publishes a new HashObject that holds its output parameters, each type id
 * and the unit copied to its plain request key, and the return code under "erroNum".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CreateDlyProc : Proc
    {
        public CreateDlyProc()
            : base("Z_CreateDly")
        {
            // @nvchcode is fed from "vchcode", while "oldvchcode" feeds @noldVchcode.
            Add("@nvchcode", "vchcode");
            Add("@noldVchcode", "oldvchcode");
            Add("@szPTypeIDo", "ptypeid", "");
            Add("@szBTypeIDo", "btypeid", "");
            Add("@szATypeIDo", "atypeid", "");
            Add("@szKTypeIDo", "ktypeid", "");
            Add("@szKWTypeIDo", "kwtypeid", "");
            Add("@nUnito", "unit", 0);
            // @nSwitch reads key "nswitch" and defaults to 0.
            Add("@nSwitch", "nswitch", 0);
            Add("@nHightAuditStatus", "hightauditstatus", 0);
            // Bound from key "sltypeid"; a caller not setting it falls back
            // to the empty default.
            Add("@szSlTypeIDo", "sltypeid", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject newParam = new HashObject();
            // The outputs are read back under lower-case keys with the "@" prefix, e.g.
            // @szPTypeIDo is read as "@szptypeido".
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out newParam);
            newParam["ptypeid"] = newParam["@szptypeido"];
            newParam["btypeid"] = newParam["@szbtypeido"];
            newParam["atypeid"] = newParam["@szatypeido"];
            newParam["ktypeid"] = newParam["@szktypeido"];
            newParam["kwtypeid"] = newParam["@szkwtypeido"];
            newParam["sltypeid"] = newParam["@szsltypeido"];
            // unit is copied from the @nunito output, bound from key "unit" with a default of 0.
            newParam["unit"] = newParam["@nunito"];
            // Callers check "erroNum" for the procedure's return code.
            newParam["erroNum"] = result;
            ReturnValues.Add(Str_ReturnValue, newParam);
        }
    }
}

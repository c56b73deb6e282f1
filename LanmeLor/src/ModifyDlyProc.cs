/*
 * Runs P_HH_ModifyDly and publishes a new HashObject holding its output parameters, with four type
 * ids and the unit copied to plain keys and the return code under "erroNum".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyDlyProc : Proc
    {
        public ModifyDlyProc()
            : base("P_HH_ModifyDly")
        {
            Add("@cMode", "cmode");
            // Key "modiVchCode" is mixed-case, unlike the other keys here, so callers must use
            // that spelling.
            Add("@nModiVchcode", "modiVchCode");
            Add("@nVchcode", "vchcode");
            base.Add("@szPTypeIDo", "ptypeid", true);
            base.Add("@szBTypeIDo", "btypeid", true);
            base.Add("@szATypeIDo", "atypeid", true);
            base.Add("@szKTypeIDo", "ktypeid", true);
            base.Add("@nUnito", "unit", true);
            // @nSwitch reads key "switch" (CreateDlyProc uses "nswitch") and defaults to 0.
            Add("@nSwitch", "switch", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject newParam = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out newParam);
            newParam["ptypeid"] = newParam["@szptypeido"];
            newParam["btypeid"] = newParam["@szbtypeido"];
            newParam["atypeid"] = newParam["@szatypeido"];
            newParam["ktypeid"] = newParam["@szktypeido"];
            // unit comes back from @nUnito, which is bound with the true flag like the type ids.
            newParam["unit"] = newParam["@nunito"];
            newParam["erroNum"] = result;
            ReturnValues.Add(Str_ReturnValue, newParam);
        }
    }
}

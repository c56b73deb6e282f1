/*
 * Calls P_HH_BomPtypeDetailInsert with one line's ptypeid, unit and quantities, plus the
 * bomvchcode, bomdlyorder and copysdlyorder values. It collects the return code and the retout and
 * retmsg outputs into one HashObject, stored under Proc.Str_ReturnValue.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveToBomPtypeDetailProc : Proc
    {
        public SaveToBomPtypeDetailProc()
            : base("P_HH_BomPtypeDetailInsert")
        {
            this.Add("@OperId", "operid");
            this.Add("@Vchcode", "vchcode");
            this.Add("@VchType", "vchtype");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@unit", "unit");
            this.Add("@Qty", "qty");
            this.Add("@BomQty", "bomqty");
            this.Add("@LendQty", "lendqty");
            this.Add("@BackQty", "backqty");
            this.Add("@comment", "comment");
            this.Add("@Dlyorder", "dlyorder");
            this.Add("@BomVchcode", "bomvchcode");
            this.Add("@Bomdlyorder", "bomdlyorder");
            this.Add("@CopySdlyorder", "copysdlyorder");
            // retout and retmsg are registered with 0 and an empty string as third arguments.
            // These are the two values read back after the call.
            this.Add("@retOut", "retout",0);
            this.Add("@retMsg", "retmsg", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out retObj);

            // Outputs come back under @-prefixed names and are copied to the plain keys retout and
            // retmsg.
            retObj["retout"] = retObj["@retout"];
            retObj["retmsg"] = retObj["@retmsg"];

            // The return code sits beside the copied outputs, so one lookup of
            // Proc.Str_ReturnValue yields all three.
            retObj[Proc.Str_ReturnValue] = ret;
            this.ReturnValues.Add(Proc.Str_ReturnValue, retObj);

        }
    }
}

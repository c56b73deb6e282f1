/*
 * Runs p_hh_CheckMutuPhysicalDly with the same five parameters and the same result handling as the
 * other two CheckMutu classes. Only the procedure name differs.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckMutuPhysicalDlyProc : Proc
    {
        public CheckMutuPhysicalDlyProc()
            : base("p_hh_CheckMutuPhysicalDly")
        {
            Add("@modiDly", "modidly", null, null);
            Add("@CheckMode", "checkmode", null, null);
            Add("@OldVCHCODE", "oldvchcode", null, null);
            Add("@VCHCODE", "vchcode", null, null);
            Add("@VCHTYPE", "vchtype", null, null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject hs = new HashObject();

            int erroNum;
            // The only input to this call is the procedure name, which is why base.Run, the step
            // that receives param, is placed before it.
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(this.Name, out erroNum);
            hs["table"] = table;
            hs["erroNum"] = erroNum;
            // Both outputs travel together as one hash value, so a caller needs a single lookup
            // under Str_ReturnValue.
            ReturnValues.Add(Str_ReturnValue, hs);
        }
    }
}

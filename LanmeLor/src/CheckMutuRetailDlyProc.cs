/*
 * Runs p_hh_CheckMutuRetailDly with four keys and publishes the resulting table and the
 * procedure's return code together in one HashObject.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class CheckMutuRetailDlyProc : Proc
    {
        public CheckMutuRetailDlyProc()
            : base("p_hh_CheckMutuRetailDly")
        {
            Add("@CheckMode", "checkmode");
            Add("@SaveOption", "saveoption");
            Add("@VCHCODE", "vchcode");
            Add("@VCHTYPE", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject obj = new HashObject();
            int erroNum = 0;
            // The out argument overwrites the initial 0 in erroNum with the procedure's return
            // code.
            DataTable table = dbHelper.ExecuteProcedureAndReturnValue(Name, out erroNum);
            obj["table"] = table;
            // Callers read the rows from "table" and the status from "erroNum".
            obj["erroNum"] = erroNum;
            ReturnValues.Add(Str_ReturnValue, obj);
        }
    }
}

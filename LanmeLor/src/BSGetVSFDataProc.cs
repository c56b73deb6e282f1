/*
 * Loads the XW_LoadXwVsf result as a DataTable for the nModi, nvchcode and nvchtype inputs, which
 * default to null, and returns it under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BSGetVSFDataProc:Proc
    {
        public BSGetVSFDataProc()
            : base("XW_LoadXwVsf")
        {
            // This key keeps the mixed case nModi, unlike the lowercase nmodi used by
            // ClearXwDsfProc.
            this.Add("@nModi", "nModi", null);
            this.Add("@nvchcode", "nvchcode", null);
            this.Add("@nvchtype", "nvchtype", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtRet = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dtRet);
        }
    }
}

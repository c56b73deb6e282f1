/*
 * Calls P_HH_LoadPGDetail with a mode and an optional voucher code and type, and returns the
 * result table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 手工开单客户选择
    /// </summary>
    public class LoadBillPgDetailsProc : Proc
    {
        public LoadBillPgDetailsProc()
            : base("P_HH_LoadPGDetail")
        {
            // @cMode has no fallback. The voucher code and type fall back to null when missing.
            Add("@cMode", "cmode");
            Add("@nvchcode", "vchcode", null);
            Add("@nvchtype", "vchtype", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}

/*
 * Loads one detail line of a voucher from P_HH_LoadOnePGDetail by mode, voucher code and line
 * order, and returns the table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 单据加载(明细)
    /// </summary>
    public class LoadOnePGDetailProc : Proc
    {
        public LoadOnePGDetailProc() : base("P_HH_LoadOnePGDetail")
        {
            Add("@cmode", "cmode");
            // Only the voucher code falls back to null; @cmode and @ndlyorder have no fallback.
            Add("@nvchcode", "vchcode", null);
            Add("@ndlyorder", "dlyorder");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}

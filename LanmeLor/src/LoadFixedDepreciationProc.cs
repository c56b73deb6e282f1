/*
 * Runs P_hh_LoadFixedDepreciation with a mode, an asset id, a voucher code, a date window and an
 * operator, and returns the rows as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 折旧明细表
    /// </summary>
    public class LoadFixedDepreciationProc : Proc
    {
        public LoadFixedDepreciationProc()
            : base("P_hh_LoadFixedDepreciation")
        {
            this.Add("@Mode", "mode");
            this.Add("@FixedAssetsID", "FixedAssetsID");
            // Only the voucher code has a third argument, 0; the keys here mix the capitalised
            // FixedAssetsID and OperatorID with lowercase mode and dates.
            this.Add("@FixedVchcode", "FixedVchcode", 0);

            this.Add("@StartDate", "startdate");
            this.Add("@EndDate", "enddate");
            this.Add("@OperatorID", "OperatorID");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

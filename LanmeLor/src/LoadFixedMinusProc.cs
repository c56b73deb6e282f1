/*
 * Runs P_hh_LoadFixedMinus with an asset id, a minus id and a date range, and hands back the rows
 * as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 固定资产报废列表
    /// </summary>
    public class LoadFixedMinusProc : Proc
    {
        public LoadFixedMinusProc()
            : base("P_hh_LoadFixedMinus")
        {
            this.Add("@FixedAssetsID", "FixedAssetsID", 0);
            this.Add("@FixedMinusID", "FixedMinusID", 0);

            // @StartDate is bound to the key begindate, not startdate as in GetFixedWorkloadProc
            // and LoadFixedDepreciationProc.
            this.Add("@StartDate", "begindate", string.Empty);
            this.Add("@EndDate", "enddate", string.Empty);
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

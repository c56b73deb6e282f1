/*
 * Runs P_hh_LoadFixedWorkload for an asset and a mode over a start/end date window, and returns
 * the rows as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 活动量折旧表
    /// </summary>
    public class GetFixedWorkloadProc : Proc
    {
        public GetFixedWorkloadProc()
            : base("P_hh_LoadFixedWorkload")
        {
            this.Add("@Mode", "mode");
            this.Add("@FixedAssetsID", "fixedassetsid");
            // Both dates take "" as a third argument, while mode and fixedassetsid take none.
            this.Add("@StartDate", "startdate", "");
            this.Add("@EndDate", "enddate", "");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}

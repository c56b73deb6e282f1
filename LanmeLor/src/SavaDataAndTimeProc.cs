/*
 * Sends IsCheck, ETypeid, a begin and end date, a begin and end time, and INTERVAL to
 * P_BS_SaveDataAndTime.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SavaDataAndTimeProc : Proc
    {
        public SavaDataAndTimeProc()
            : base("P_BS_SaveDataAndTime")
        {
            this.Add("@IsCheck", "IsCheck");
            this.Add("@ETypeid", "ETypeid");
            this.Add("@BeginDate", "BeginDate");
            this.Add("@EndDate", "EndDate");
            this.Add("@BeginTime", "BeginTime");
            this.Add("@EndTime", "EndTime");
            this.Add("@INTERVAL", "INTERVAL");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The scalar result is discarded and ReturnValues gets no entry, so Run hands nothing
            // back to its caller.
            dbHelper.ExecuteScalerProcedure(this.Name);
            

        }
    }
}

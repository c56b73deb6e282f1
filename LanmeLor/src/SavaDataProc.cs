/*
 * Sends IsCheck, ETypeid and a begin and end date to P_BS_SaveData. IsHandDate and isnotauty get 0
 * as their third argument.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SavaDataProc : Proc
    {
        public SavaDataProc()
            : base("P_BS_SaveData")
        {
            this.Add("@IsCheck", "IsCheck");
            this.Add("@ETypeid", "ETypeid");
            this.Add("@BeginDate", "BeginDate");
            this.Add("@EndDate", "EndDate");
            this.Add("@IsHandDate", "IsHandDate",0);
            this.Add("@isnotauty", "isnotauty", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The scalar result is dropped here too, and ReturnValues stays without an entry.
            dbHelper.ExecuteScalerProcedure(this.Name);

        }
    }
}

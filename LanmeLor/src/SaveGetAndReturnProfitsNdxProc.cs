/*
 * Saves a profits plan header through p_hh_SaveGetAndReturnProfitsNdx, passing everything from
 * plan name and number to date range, voucher type and the ptypeids and btypeids values. The
 * returned table and return value are packed into one new hash under "dt" and "result" and stored
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveGetAndReturnProfitsNdxProc : Proc
    {
        public SaveGetAndReturnProfitsNdxProc()
            : base("p_hh_SaveGetAndReturnProfitsNdx")
        {
            // Only @Vchcode carries a third argument, 0.
            Add("@Vchcode", "vchcode", 0);
            Add("@PlanName", "planname");
            Add("@Number", "number");
            Add("@PlanDate", "plandate");
            Add("@InputNo", "inputno");
            Add("@PickUpMode", "pickupmode");
            Add("@CalculateMode", "calculatemode");
            Add("@Comment", "comment");
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@Vchtype", "vchtype");
            Add("@Ptypeids", "ptypeids");
            Add("@BTYPEIDS", "btypeids");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result;
            var dt = dbHelper.ExecuteProcedureAndReturnValue(Name, out result);
            var tempHashObject = new HashObject();
            tempHashObject["dt"] = dt;
            tempHashObject["result"] = result;
            ReturnValues.Add(Str_ReturnValue, tempHashObject);
        }
    }
}

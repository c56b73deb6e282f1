/*
 * Wraps the p_hh_ProfitNdxInfo stored procedure. Run stores only the procedure's integer return
 * code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ProfitNdxInfo : Proc
    {
        public ProfitNdxInfo()
            : base("p_hh_ProfitNdxInfo")
        {
            Add("@VchCode", "vchcode");
            Add("@vchtype", "vchtype");
            Add("@number", "number");
            Add("@Date", "date");
            Add("@BeginDate", "begindate");
            Add("@EndDate", "enddate");
            Add("@EtypeID", "etypeid");
            Add("@InputNO", "inputno");
            Add("@BtypeID", "btypeid");
            Add("@atypeID", "atypeid");
            Add("@Summary","summary");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = 0;
            // The direct result of ExecuteProcedureAndReturnValue is discarded. Only errid, filled
            // through out, is stored as a plain int under Str_ReturnValue.
            dbHelper.ExecuteProcedureAndReturnValue(Name, out errid);
            ReturnValues.Add(Str_ReturnValue, errid);
        }
    }
}

/*
 * Runs P_HH_VipBeforeNowIntegral with three pairs, @szDate paired with enddate, and publishes the
 * output-parameter values.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor 
{
    public class GetVipBeforeNowIntegralProc : Proc
    {
        public GetVipBeforeNowIntegralProc()
            : base("P_HH_VipBeforeNowIntegral")
        {
            Add("@szDate", "enddate");
            Add("@CardID", "cardid");
            Add("@BeforeNow", "beforenow");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result;
            // The integer this call returns is discarded. Only the output object is kept, under
            // the literal key OutParamObj rather than Str_ReturnValue.
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out result);
            ReturnValues.Add("OutParamObj", result);
          
        }
    }
}

/*
 * Runs P_HH_VipCardPayFee with sixteen parameter pairs and publishes its output-parameter values
 * and its integer return code as two separate ReturnValues entries.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 会员卡付费
    /// </summary>
    public class VipCardPayFeeProc : Proc
    {
        public VipCardPayFeeProc()
            : base("P_HH_VipCardPayFee")
        {
            // Four pairs carry a third argument: empty strings for @WorkUniqueID and @uniqueID,
            // and the integer zero for @MenID and @nRetDly. The other twelve have none.
            Add("@WorkUniqueID", "workuniqueid", "");
            Add("@MenID", "menid", 0);
            Add("@PayType", "paytype");
            Add("@nCardID", "cardid");            
            Add("@szEtypeID", "etypeid");
            Add("@Operator", "operator");
            Add("@szPayDate", "paydate");
            Add("@szAtypeID", "atypeid");
            Add("@dPayTotal", "paytotal");
            Add("@LargessTypeID", "largesstypeid");
            Add("@LargessTotal", "largesstotal");           
            Add("@szComment", "comment");
            Add("@szSummaryTotal", "summarytotal");
            Add("@nvchcode", "nvchcode");
            Add("@nRetDly", "nretdly", 0);
            Add("@uniqueID", "uniqueID", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result;
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name,out result);
            // These are stored under OutParamObj and ret rather than Str_ReturnValue, matching the
            // two VipDealIntegral wrappers.
            ReturnValues.Add("OutParamObj", result);
            ReturnValues.Add("ret", ret);            
        }
    }
}

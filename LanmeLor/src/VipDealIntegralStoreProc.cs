/*
 * Runs P_HH_DealIntegralStore with twelve parameter pairs and stores the output values under
 * OutParamObj and the integer return code under ret, as VipDealIntegralPtypeProc does.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor 
{
    public class VipDealIntegralStoreProc : Proc
    {
        public VipDealIntegralStoreProc()
            : base("P_HH_DealIntegralStore")
        {
            Add("@CardID", "cardid");
            Add("@DealIntegral", "dealintegral");
            Add("@DealStore", "dealstore");
            Add("@InputNO", "inputno");

            Add("@AtypeID", "atypeid");
            Add("@EtypeID", "etypeid");
            Add("@DealDate", "dealdate");
            Add("@DealWhat", "dealwhat");

            Add("@Comment", "comment");
            Add("@Msg", "msg");
            Add("@retVchcode", "retvchcode");
            // @nRetDly is the only pair given a third argument, the integer zero;
            // VipCardPayFeeProc gives the same parameter the same zero.
            Add("@nRetDly", "nretdly", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result;
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out result);
            ReturnValues.Add("OutParamObj", result);
            ReturnValues.Add("ret", ret);
        }
    }
}

/*
 * Runs P_HH_DealIntegralPtype with twelve parameter pairs and stores the output values under
 * OutParamObj and the integer return code under ret.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor 
{
    public class VipDealIntegralPtypeProc : Proc
    {
        public VipDealIntegralPtypeProc()
            : base("P_HH_DealIntegralPtype")
        {
            // Every pair has a third argument: integer zero for these four and an empty string for
            // the eight that follow. The key dealIntegral is camel-cased here, while
            // VipDealIntegralStoreProc pairs @DealIntegral with dealintegral.
            Add("@CardID", "cardid", 0);
            Add("@Vchtype", "vchtype", 0);
            Add("@Vchcode", "vchcode", 0);
            Add("@DealIntegral", "dealIntegral", 0);
            
            Add("@InputNO", "inputno", "");
            Add("@AtypeID", "atypeid", "");
            Add("@EtypeID", "etypeid", "");
            Add("@DealDate", "dealdate", "");
            Add("@DealWhat", "dealwhat", "");            
            Add("@Comment", "comment", "");
            Add("@summary", "summary", "");
            Add("@Msg", "msg", "");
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

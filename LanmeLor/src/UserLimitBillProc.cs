/*
 * Runs P_HH_UserLimit_Bill for an operator, a deal mode and a voucher type and code, with two
 * limit flags. It returns the helper's out hash with the procedure's return code under "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class UserLimitBillProc : Proc
    {
        public UserLimitBillProc()
            : base("P_HH_UserLimit_Bill")
        {
            this.Add("@OperatorID", "operatorid");
            this.Add("@DealMode", "dealmode");
            this.Add("@Vchtype", "vchtype");
            this.Add("@Vchcode", "vchcode");

            this.Add("@Limit_VCHMODDRAFTLIST", "vchmoddraftlist");
            this.Add("@Limit_MODOTHERDRAFT", "modotherdraft");
            // @retMsg is registered plainly, without the true that the fixed-asset procedures give
            // their RetMsg.
            this.Add("@retMsg", "retmsg");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retObj);
            retObj["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}

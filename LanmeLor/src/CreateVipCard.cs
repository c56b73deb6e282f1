/*
 * Wraps P_hh_CreateVipCard with eight parameter pairs. Run executes it, takes both its output
 * values and its return code, and stores them as one object under Str_ReturnValue.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class CreateVipCard : Proc
    {
        public CreateVipCard()
            : base("P_hh_CreateVipCard")
        {
            Add("@OpenID", "openid");
            // Three pairs carry a third argument: empty strings for @wxCardID and @CardNo, and the
            // integer zero for @VipCardid.
            Add("@wxCardID", "wxcardid", "");
            Add("@Name", "name");
            Add("@Mobile", "mobile");
            Add("@HandOutDate", "handoutdate");
            Add("@ValidDate", "validdate");
            Add("@VipCardid", "vipcardid", 0);
            Add("@CardNo", "cardno", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result;
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name,out result);
            result["result"] = ret;
            ReturnValues.Add(Str_ReturnValue, result);
        }               
    }
}

/*
 * Runs f_erp_billExsit with the keys vchcode, number, billstatue, guid and ebillid. It hands back
 * only the procedure's integer return value, under Str_ReturnValue, for the caller to interpret.
 */
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ErpbillExsitProc : Proc
    {
        public ErpbillExsitProc()
            : base("f_erp_billExsit")
        {
            Add("@vchcode", "vchcode");
            Add("@number", "number");
            Add("@billstatue", "billstatue");
            Add("@guid", "guid");
            Add("@ebillID", "ebillid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

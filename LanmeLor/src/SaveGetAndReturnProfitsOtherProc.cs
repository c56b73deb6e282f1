/*
 * Runs p_hh_SaveGetAndReturnProfitsOther for a voucher code with btypeids and ptypeids values,
 * each registered with 0 as the third argument, and stores the procedure's integer return value
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveGetAndReturnProfitsOtherProc : Proc
    {
        public SaveGetAndReturnProfitsOtherProc()
            : base("p_hh_SaveGetAndReturnProfitsOther")
        {
            Add("@Vchcode", "vchcode", 0);
            Add("@BTYPEIDS", "btypeids", 0);
            Add("@PTYPEIDS", "ptypeids", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

/*
 * Saves one detail row of a profits voucher through p_hh_SaveGetAndReturnProfitsDly, passing a
 * voucher code, lower and upper limit, profit and comment. Every parameter has a third argument, 0
 * or an empty string. The procedure's integer return value is stored under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveGetAndReturnProfitsDlyProc : Proc
    {
        public SaveGetAndReturnProfitsDlyProc()
            : base("p_hh_SaveGetAndReturnProfitsDly")
        {
            Add("@Vchcode", "vchcode", 0);
            Add("@LowerLimit", "lowerlimit", 0);
            Add("@HighLimit", "highlimit", 0);
            Add("@Profits", "profits", 0);
            Add("@Comment", "comment", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

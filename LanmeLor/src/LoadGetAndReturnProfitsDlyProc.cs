/*
 * Runs p_hh_LoadGetAndReturnProfitsDly for the voucher code in the vchcode key and stores the
 * returned table under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadGetAndReturnProfitsDlyProc : Proc
    {
        public LoadGetAndReturnProfitsDlyProc()
            : base("p_hh_LoadGetAndReturnProfitsDly")
        {
            Add("@Vchcode", "vchcode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var table = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}

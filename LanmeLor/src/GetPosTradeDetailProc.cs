/*
 * Loads trade details for one voucher code and used type through P_HH_GetPosTradeDetail and
 * returns the table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class GetPosTradeDetailProc : Proc
    {
        public GetPosTradeDetailProc()
            : base("P_HH_GetPosTradeDetail")
        {
            // Neither key is given a fallback value here.
            Add("@vchcode", "vchcode");
            Add("@usedtype", "usedtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}

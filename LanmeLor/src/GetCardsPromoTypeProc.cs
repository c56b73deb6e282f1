/*
 * Runs p_hh_GetCardsPromoType with @CardID and @VchType, paired with cardid and vchtype, and
 * stores only the integer return value under Str_ReturnValue; no rows or output values are read.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class GetCardsPromoTypeProc : Proc
    {
        public GetCardsPromoTypeProc()
            : base("p_hh_GetCardsPromoType")
        {
            Add("@CardID", "cardid");
            Add("@VchType", "vchtype");            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);            
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }        
    }
}

/*
 * Calls p_hh_SavePosPromoMESZ with a ColRowNo, Vchcode and promo values. It returns both the
 * return code and the @retmsg output in one HashObject stored under Proc.Str_ReturnValue.
 */
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SavePosPromoMESZProc : Proc
    {
        public SavePosPromoMESZProc() : base("p_hh_SavePosPromoMESZ")
        {
            this.Add("@ColRowNo", "ColRowNo");
            this.Add("@Vchcode", "Vchcode");
            this.Add("@Promo", "Promo");
            this.Add("@PromoPattern", "PromoPattern");
            this.Add("@PresetValue", "PresetValue");
            this.Add("@UseValue", "UseValue");
            this.Add("@retmsg", "retmsg");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int ret = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out retObj);
            // The output is copied from @retmsg to the plain retmsg key. The return code is also
            // placed inside retObj under Proc.Str_ReturnValue.
            retObj["retmsg"] = retObj["@retmsg"];
            retObj[Proc.Str_ReturnValue] = ret; 

            this.ReturnValues.Add(Proc.Str_ReturnValue, retObj);
        }
    }


}

/*
 * Runs xw_GetPriceValue, which takes the parameters of xw_GetOnePriceValue minus @PPType and
 * @PRTypeId, and returns the output hash holding @PriceValue and @ExpandValue without the return
 * value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 新标准价格
    /// </summary>
    public class GetPriceValueProc : Proc
    {
        public GetPriceValueProc()
            : base("xw_GetPriceValue")
        {
            this.Add("@MTypeId", "mtypeid");
            this.Add("@PTypeId", "ptypeid");
            this.Add("@UnitID", "unitid");
            this.Add("@BTypeId", "btypeid");
            this.Add("@KTypeId", "ktypeid");
            this.Add("@JGTypeId", "jgtypeid");
            this.Add("@MDTypeId", "mdtypeid");
            this.Add("@ExpandParam", "expandparam");
            this.Add("@PriceValue", "pricevalue");
            this.Add("@ExpandValue", "expandvalue");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out ho);
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}

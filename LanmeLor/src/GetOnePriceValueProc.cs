/*
 * Runs xw_GetOnePriceValue with ids for the m, p, b, k, jg, md and pr types plus unit, PPType and
 * an expand parameter, and returns the output hash that holds @PriceValue and @ExpandValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 新标准价格
    /// </summary>
    public class GetOnePriceValueProc : Proc
    {
        public GetOnePriceValueProc()
            : base("xw_GetOnePriceValue")
        {
            this.Add("@MTypeId", "mtypeid");
            this.Add("@PPType", "pptype");
            this.Add("@PTypeId", "ptypeid");
            this.Add("@UnitID", "unitid");
            this.Add("@BTypeId", "btypeid");
            this.Add("@KTypeId", "ktypeid");
            this.Add("@JGTypeId", "jgtypeid");
            this.Add("@MDTypeId", "mdtypeid");
            this.Add("@PRTypeId", "prtypeid");
            this.Add("@ExpandParam", "expandparam");
            this.Add("@PriceValue", "pricevalue");
            this.Add("@ExpandValue", "expandvalue");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            // The return value is not added to ho here, unlike the cost wrappers, so the hash
            // holds only output parameters.
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out ho);
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}

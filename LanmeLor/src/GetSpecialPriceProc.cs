/*
 * Runs P_HH_GetTSPrice for a prtypeid, the prtpeid key and a unit, and returns the output hash
 * that carries @dPrice.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 调用Proc ：P_HH_GetTSPrice  
    /// 特价
    /// </summary>
    public class GetSpecialPriceProc : Proc
    {

        public GetSpecialPriceProc()
            : base("P_HH_GetTSPrice")
        {
            this.Add("@szPrTypeid", "prtypeid");
            this.Add("@SzPtypeID", "prtpeid");
            this.Add("@nUcode", "unitid");
            // @dPrice is paired with a decimal zero.
            this.Add("@dPrice", "price", (object)0M);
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

/*
 * Runs Z_GetOnePCostTotalKW with product, two storage ids, unit, quantity, job number, production
 * date, goods batch and cost mode, and returns the output hash with the return value added under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetOnePCostTotalKWProc : Proc
    {

        public GetOnePCostTotalKWProc()
            : base("Z_GetOnePCostTotalKW")
        {
            this.Add("@szPtypeid", "ptypeid");
            this.Add("@szKWtypeid", "kwtypeid");
            this.Add("@szKtypeid", "ktypeid");
            this.Add("@nUcode", "ucode");
            this.Add("@dQty", "qty");
            // Only @Jobnumber is paired with a value, an empty string.
            this.Add("@Jobnumber", "jobnumber", (object)string.Empty);
            this.Add("@prodate", "prodate");
            this.Add("@szGoodsBatchID", "goodsbatchid");
            this.Add("@costmode", "costmode");
            this.Add("@dCostTotal", "costtotal");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ho);
            // Putting the return value into ho lets the caller read it beside @dCostTotal in one
            // object.
            ho[Str_ReturnValue] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}

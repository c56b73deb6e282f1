/*
 * Runs Z_GetOnePCostTotal for one product in one ktypeid, with unit, quantity, job number,
 * production date, useful end date and cost mode, and returns the output hash with the return
 * value added under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetOnePCostTotalProc : Proc
    {

        public GetOnePCostTotalProc()
            : base("Z_GetOnePCostTotal")
        {
            this.Add("@szPtypeid", "ptypeid");
            this.Add("@szKtypeid", "ktypeid");
            this.Add("@nUcode", "ucode");
            this.Add("@dQty", "qty");
            // @Jobnumber is the only parameter paired with a value, an empty string.
            this.Add("@Jobnumber", "jobnumber", (object)string.Empty);
            this.Add("@prodate", "prodate");
            this.Add("@szUseFulEndDate", "usefulenddate");
            this.Add("@costmode", "costmode");
            this.Add("@dCostTotal", "costtotal");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ho);
            ho[Str_ReturnValue] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}

/*
 * Fetches values from p_hh_GetMainPageCaption as output parameters rather than rows. Eleven
 * parameters are registered, ten figure keys plus operatorid, and Run stores the IHashObject that
 * ExecuteOutputParameterProcedure returns.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
  public  class GetMainPageCaption : Proc
    {
        public GetMainPageCaption()
            : base("p_hh_GetMainPageCaption")
        {
            this.Add("@SaleTotal", "saletotal");
            this.Add("@SaleRate", "salerate");
            this.Add("@StockQty", "stockqty");
            this.Add("@StockTotal", "stocktotal");
            this.Add("@Cash", "cash");
            this.Add("@Bank", "bank");
            this.Add("@KHTotal", "khtotal");
            this.Add("@GYSTotal", "gystotal");
            this.Add("@BuyQty", "buyqty");
            this.Add("@BuyTotal", "buytotal");
            this.Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject getOutputPatameterValues = new HashObject();
            // Callers receive an IHashObject under Str_ReturnValue, not the DataTable that most of
            // the other procs here store.
            getOutputPatameterValues =dbHelper.ExecuteOutputParameterProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, getOutputPatameterValues);
        }
    }
}

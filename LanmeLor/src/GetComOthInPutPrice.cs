/*
 * Runs P_HH_GetComOthInPutPrice with a ptypeid, btypeid, quantity and total, then returns the
 * output hash with the procedure's return value added under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetComOthInPutPrice : Proc
    {
        public GetComOthInPutPrice()
            : base("P_HH_GetComOthInPutPrice")
        {
            this.Add("@szPtypeid", "ptypeid");
            this.Add("@szBtypeid", "btypeid");
            this.Add("@DQty", "qty");
            this.Add("@Dtotal", "total");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            // The same object ho later carries the return value, so output values and status
            // travel together.
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ho);
            ho[Str_ReturnValue] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}

/*
 * Runs p_hh_GetBtypeCanHHTotal for a btypeid, bill date and voucher type and returns one hash
 * holding both the output parameters and the return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetBtypeCanHHTotalProc : Proc
    {
        public GetBtypeCanHHTotalProc()
            : base("p_hh_GetBtypeCanHHTotal")
        {
            base.Add("@szBtypeID", "btypeid");
            base.Add("@szBillDate", "billdate");
            base.Add("@iVchtype", "vchtype");
            base.Add("@dRetTotal", "rettotal");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ho = new HashObject();
            int returnvalue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name,out ho);
            // Writing the return value into the output hash lets the caller read the status and
            // @dRetTotal from one object.
            ho[Str_ReturnValue] = returnvalue;
            this.ReturnValues.Add(Str_ReturnValue, ho);
        }
    }
}

/*
 * Runs p_hh_GetOrderAtype for a voucher code and type and returns the output parameters, including
 * atypeid and total, as a hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetOrderAtypeProc : Proc
    {

        public GetOrderAtypeProc()
            : base("p_hh_GetOrderAtype")
        {
            this.Add("@nvchcode", "vchcode");
            this.Add("@nvchtype", "vchtype");
            this.Add("@atypeid", "atypeid");
            this.Add("@total", "total");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // This call form returns the output hash directly; no return value is read.
            IHashObject data = dbHelper.ExecuteOutputParameterProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, data);
        }
    }
}

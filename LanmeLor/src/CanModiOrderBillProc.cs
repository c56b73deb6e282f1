/*
 * Calls p_hh_CanModiOrderBill with a mode, the old and new voucher codes and a voucher type, and
 * keeps only the procedure's integer return value, not any rows or output parameters.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CanModiOrderBillProc : Proc
    {

        public CanModiOrderBillProc()
            : base("p_hh_CanModiOrderBill")
        {
            this.Add("@cMode", "cmode");
            this.Add("@noldvchcode", "oldvchcode");
            this.Add("@nNewvchcode", "newvchcode");
            this.Add("@nVchtype", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int returnValue = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}

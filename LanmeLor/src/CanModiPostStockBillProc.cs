/*
 * Binds five parameters for p_hh_CanModiPostStockBill, runs it and keeps only the procedure's
 * return value.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CanModiPostStockBillProc : Proc
    {
        public CanModiPostStockBillProc() :
            base("p_hh_CanModiPostStockBill")
        {
            Add("@cMode", "mode");
            Add("@nvchcode", "vchcode");
            Add("@nModivchcode", "modivchcode");
            Add("@nVchtype", "vchtype");
            Add("@nSwitch", "switch", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // base.Run comes before execution. The execute call passes only Name, so parameters
            // can reach the procedure only through dbHelper's state.
            base.Run(dbHelper, param);
            var returnvalue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnvalue);
        }
    }
}

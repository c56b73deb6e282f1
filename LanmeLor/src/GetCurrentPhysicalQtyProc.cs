/*
 * Calls P_HH_GetCurrentPhysicalQty and stores the resulting IHashObject under Str_ReturnValue, so
 * unlike the table-returning procs it reads no rows.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCurrentPhysicalQtyProc : Proc
    {
        public GetCurrentPhysicalQtyProc()
            : base("P_HH_GetCurrentPhysicalQty")
        {
            this.Add("@szPtypeId", "ptypeid");
            this.Add("@szKtypeId", "ktypeid");
            this.Add("@szKwtypeId", "kwtypeid", string.Empty);
            this.Add("@szEndDate", "enddate");
            this.Add("@OPERATORID", "operator");
            // Only @dQty is given a decimal third argument, 0M. Besides it, kwtypeid is the only
            // other parameter with a third argument, string.Empty.
            this.Add("@dQty", "qty", 0M);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The call returns an IHashObject, not a DataTable.
            IHashObject result = dbHelper.ExecuteOutputParameterProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

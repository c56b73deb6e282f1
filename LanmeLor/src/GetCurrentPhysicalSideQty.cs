/*
 * Calls P_HH_GetCurrentPhysicalSideQty for ptypeid, ktypeid, enddate and operatorid, with @dQty
 * registered with a decimal zero, and returns the helper's map of output parameters.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCurrentPhysicalSideQty : Proc
    {
        public GetCurrentPhysicalSideQty()
            : base("P_HH_GetCurrentPhysicalSideQty")
        {
            Add("@szptypeid", "ptypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szEndDate", "enddate");
            Add("@OPERATORID", "operatorid");
            Add("@dQty", "dqty", 0m);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // No return code is read; callers get only the output map.
            IHashObject row = dbHelper.ExecuteOutputParameterProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, row);
        }
    }
}

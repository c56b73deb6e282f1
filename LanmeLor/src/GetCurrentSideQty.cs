/*
 * Works like GetCurrentPhysicalSideQty but calls P_HH_GetCurrentSideQty, adds a sltypeid input
 * registered with an empty string, and takes the operator from the "operaterid" key. It returns
 * the output-parameter map, with @dQty registered with a decimal zero, and no return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetCurrentSideQty : Proc
    {
        public GetCurrentSideQty()
            : base("P_HH_GetCurrentSideQty")
        {
            Add("@szptypeid", "ptypeid");
            Add("@szktypeid", "ktypeid");
            Add("@szsltypeid", "sltypeid",string.Empty);
            Add("@szEndDate", "enddate");
            Add("@OPERATORID", "operaterid");
            Add("@dQty", "dqty", 0m);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject row = dbHelper.ExecuteOutputParameterProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, row);
        }
    }
}

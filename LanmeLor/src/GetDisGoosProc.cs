/*
 * Calls r_GetOrderStockSum through the output-parameter path and returns the procedure's output
 * values as a hash rather than a table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetDisGoosProc : Proc
    {
        public GetDisGoosProc()
            : base("r_GetOrderStockSum")
        {
            Add("@vchcode", "vchcode", 0);
            Add("@vchtype", "vchtype", 0);
            // These keys are camel-cased (ktypeId, ptypeId, userId), unlike most request keys
            // here. @sumqty falls back to decimal 0m, not int 0.
            Add("@Fiktypeid", "ktypeId", null);
            Add("@Fiptypeid", "ptypeId", null);
            Add("@OperatorID", "userId", null);
            Add("@sumqty", "sumqty", 0m);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject result = new HashObject();
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out result);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}

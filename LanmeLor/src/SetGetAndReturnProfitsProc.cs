/*
 * Runs p_hh_SetGetAndReturnProfits for a voucher code with the flow, operater and szstring values,
 * all registered with 0 as the third argument. Its result table and return value go into a new
 * hash under "dt" and "result", which is stored under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SetGetAndReturnProfitsProc : Proc
    {
        public SetGetAndReturnProfitsProc()
            : base("p_hh_SetGetAndReturnProfits")
        {
            Add("@VchCode", "vchcode", 0);
            Add("@nFlow", "flow", 0);
            Add("@szOperater", "operater", 0);
            Add("@szString", "szstring", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result;
            var dt = dbHelper.ExecuteProcedureAndReturnValue(Name, out result);
            var tempHashObject = new HashObject();
            tempHashObject["dt"] = dt;
            tempHashObject["result"] = result;
            ReturnValues.Add(Str_ReturnValue, tempHashObject);
        }
    }
}
